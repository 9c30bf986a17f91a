/*
 * Packs upper-cased text into a bit stream using a prefix code built once from a fixed 40-symbol
 * alphabet plus an end marker, and unpacks it again. Encoding runs BeginEncode, any number of
 * Encode calls, then EndEncode; decoding runs BeginDecode, Decode calls, then EndDecode. Both
 * sides use the same bit cursor fields, so only one of the two can be in progress at a time.
 * Strings are packed back to back without byte alignment, each closed by the marker's code, and
 * bits fill each byte from the lowest bit up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    /// <summary>
    /// Huffman Encoder
    /// </summary>
    public class HuffmanEncoder
    {
        /// <summary>
        /// This marker follows every encoded string. It matches no alphabet character and differs
        /// from the 0 that inner tree nodes carry.
        /// </summary>
        private const char terminationSymbol = (char)255;
        /// <summary>
        /// Longer inputs are cut to their first 256 characters before encoding.
        /// </summary>
        private const int maximumLength = 256;
        /// <summary>
        /// A symbol's position sets its weight, so ',' weighs 1 and the last character, 'E', weighs
        /// 40.
        /// </summary>
        private const string encoderAlphabet = ",ZQX9876543210 _.JKVBPYGFWMUCLDRHSNIOATE";

        #region Private Classes

        /// <summary>
        /// Huffman tree node (private class)
        /// </summary>
        private class Node
        {
            /// <summary>
            /// Used only while building the tree; an inner node holds the sum of its children's
            /// weights.
            /// </summary>
            public int freq;
            /// <summary>
            /// Holds the leaf character, or (char)0 for an inner node, which is how Decode tells a
            /// leaf from a branch.
            /// </summary>
            public char value;

            public Node left;
            public Node right;
            /// <summary>
            /// Lets Encode walk from a leaf up to the root to derive its code.
            /// </summary>
            public Node parent;

            /// <summary>
            /// Linking the children back to this node is what makes the parent walk in Encode
            /// possible.
            /// </summary>
            public Node(int _freq, char _value, Node _left = null, Node _right = null)
            {
                this.parent = null;
                this.freq = _freq;
                this.value = _value;
                this.left = _left;
                this.right = _right;

                if (_left != null)
                    this.left.parent = this;
                if (_right != null)
                    this.right.parent = this;
            }
        }

        #endregion Private Classes

        #region Private Fields

        private byte currentByte;
        /// <summary>
        /// Index of the next bit in currentByte, 0 to 7, counted from the least significant bit.
        /// </summary>
        private int bitPosition;

        /// <summary>
        /// Maps each character and the marker to its leaf, so Encode finds a code without searching
        /// the tree.
        /// </summary>
        private SortedList<char, Node> symbolMap = new SortedList<char, Node>();
        private Node symbolMapRootNode;

        private Stream outputStream;
        private Stream inputStream;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public HuffmanEncoder()
        {
            //Initialize private members here
            currentByte = 0;
            bitPosition = 0;
            symbolMapRootNode = this.BuildTable(encoderAlphabet);
        }

        /// <summary>
        /// Method for beginning encoding process
        /// </summary>
        /// <param name="outStream"></param>
        /// <returns></returns>
        public bool BeginEncode(Stream outStream)
        {
            // Fails without changing state if the stream cannot be written. Otherwise it resets
            // the cursor, dropping any unflushed bits from a previous session.
            if (!outStream.CanWrite)
                return false;

            this.outputStream = outStream;
            this.bitPosition = 0;
            this.currentByte = 0;
            return true;
        }

        /// <summary>
        /// Encodes string
        /// </summary>
        /// <param name="origString"></param>
        /// <returns></returns>
        public bool Encode(string origString)
        {
            // Empty input writes nothing, not even the marker, and returns false, as does a call
            // made before BeginEncode.
            if (string.IsNullOrEmpty(origString) || this.outputStream == null)
            {
                return false;
            }
            // Upper-casing lets lowercase letters reach the capital leaves. Characters with no
            // leaf miss in TryGetValue and are skipped silently.
            string str = origString.ToUpper();
            int loopLength = Math.Min(str.Length, maximumLength);

            // The loop runs one extra pass, and that final index emits the marker code.
            for (int i = 0; i < loopLength + 1; i++)
            {
                Node n = null;
                if (i < loopLength)
                {
                    symbolMap.TryGetValue(str[i], out n);
                }
                else
                {
                    n = symbolMap[terminationSymbol];
                }

                if (n != null)
                {
                    // Collects the leaf-to-root path. Bit k is 1 when step k went to a right
                    // child, so the array holds the code backwards.
                    BitArray arr = new BitArray(32);
                    arr.SetAll(false);

                    int arrIndex = 0;

                    for (; n != null; n = n.parent)
                    {
                        Node p = n.parent;
                        if (p == null)
                            break;

                        if (p.right == n)
                        {
                            arr.Set(arrIndex, true);
                        }
                        arrIndex++;
                    }

                    // Reading from the top index down emits the code root first, the order Decode
                    // walks the tree. Example: a leaf reached by right then left is collected as
                    // 0,1 and written as 1,0.
                    for (int j = arrIndex - 1; j >= 0; j--)
                    {
                        if (arr.Get(j))
                        {
                            // Bits enter from the low end, so the first bit of a fresh byte lands
                            // in bit 0.
                            currentByte = (byte)(currentByte | (byte)(1 << bitPosition));
                        }

                        if (++bitPosition > 7)
                        {
                            this.outputStream.WriteByte(currentByte);
                            bitPosition = 0;
                            currentByte = 0;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Ends encoding process
        /// </summary>
        public void EndEncode()
        {
            // Writes the last partial byte with its unused high bits left at 0. Decode stops at
            // the marker, so this padding is never read as symbols.
            if (bitPosition > 0)
            {
                this.outputStream.WriteByte(currentByte);
            }
            this.bitPosition = 0;
            this.currentByte = 0;
            // Clearing the stream makes later Encode calls return false until BeginEncode runs
            // again.
            this.outputStream = null;
        }

        /// <summary>
        /// Begins decode process
        /// </summary>
        /// <param name="inStream"></param>
        /// <returns></returns>
        public bool BeginDecode(Stream inStream)
        {
            // Loads the first byte at once because Decode tests bits of currentByte before reading
            // more. On an empty stream, ReadByte gives -1, which Convert.ToByte rejects by
            // throwing.
            if (!inStream.CanRead)
                return false;

            this.bitPosition = 0;
            this.currentByte = 0;

            this.inputStream = inStream;
            currentByte = Convert.ToByte(inputStream.ReadByte());
            return true;
        }

        /// <summary>
        /// Decodes input stream and returns decoded string
        /// </summary>
        /// <param name="output"></param>
        /// <returns></returns>
        public bool Decode(out string output)
        {
            // Reads one string up to the next marker and leaves the cursor on the bit after it, so
            // repeated calls return successive strings. When the stream ends mid-code, it returns
            // false with the text read so far.
            output = "";

            if (this.inputStream == null)
                return false;

            try
            {
                while (true)
                {
                    Node node = symbolMapRootNode;
                    // Inner nodes carry value 0, so the walk stops at the first leaf.
                    for (; (node.value == 0); )
                    {
                        // A 1 bit goes right and a 0 bit goes left, mirroring Encode.
                        bool isset = ((currentByte & (1 << bitPosition)) > 0);

                        if (isset)
                        {
                            node = node.right;
                        }
                        else
                        {
                            node = node.left;
                        }

                        // Consumes the marker's last bit before leaving the loop, so the next
                        // string starts at the following bit.
                        if (node.value == terminationSymbol)
                        {
                            if (++bitPosition > 7)
                            {
                                bitPosition = 0;
                                int nextByte = inputStream.ReadByte();
                                currentByte = nextByte < 0 ? (byte)0 : (byte)nextByte;
                            }
                            break;
                        }

                        // Moving past bit 7 loads the next byte. A -1 from ReadByte makes
                        // Convert.ToByte throw, and the catch turns that into false.
                        if (++bitPosition > 7)
                        {
                            bitPosition = 0;
                            currentByte = 0;
                            currentByte = Convert.ToByte(inputStream.ReadByte());
                        }
                    }

                    // The marker ends the string without being added to the output.
                    if (node.value == terminationSymbol)
                        break;
                    output += node.value;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ends decode process
        /// </summary>
        public void EndDecode()
        {
            this.bitPosition = 0;
            this.currentByte = 0;

            // Dropping the stream makes Decode return false until BeginDecode runs again.
            this.inputStream = null;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Builds Huffman tree
        /// </summary>
        /// <param name="alphabet"></param>
        /// <returns></returns>
        private Node BuildTable(string alphabet)
        {
            // The queue starts in rising weight order except for the marker, which is appended
            // last with weight 40 / 2 = 20.
            List<Node> prioriyQueue = new List<Node>();

            int alphabetLength = alphabet.Length;
            for (int i = 0; i < alphabetLength; i++)
            {
                char c = alphabet[i];
                Node n = new Node(i + 1, c);
                prioriyQueue.Add(n);
                this.symbolMap.Add(c, n);
            }

            Node termination = new Node(alphabetLength / 2, terminationSymbol);
            prioriyQueue.Add(termination);
            this.symbolMap.Add(terminationSymbol, termination);

            // Each round joins the two front entries under a new inner node and inserts it before
            // the first entry with a strictly larger weight, so ties go after existing entries.
            // Example: ',' (1) and 'Z' (2) make a node of 3, placed after Q (3) and before X (4).
            while (prioriyQueue.Count > 1)
            {
                Node left = prioriyQueue[0];
                prioriyQueue.RemoveAt(0);

                Node right = prioriyQueue[0];
                prioriyQueue.RemoveAt(0);

                int newFreq = left.freq + right.freq;
                Node root = new Node(newFreq, (char)0, left, right);
                bool added = false;

                for (int j = 0; j < prioriyQueue.Count; j++)
                {
                    if (newFreq < prioriyQueue[j].freq)
                    {
                        added = true;
                        prioriyQueue.Insert(j, root);
                        break;
                    }
                }

                if (!added)
                {
                    prioriyQueue.Add(root);
                }
            }
            // The one remaining node is the root, and every symbol leaf hangs beneath it.
            return prioriyQueue[0];
        }


        #endregion Private Methods
    }
}
