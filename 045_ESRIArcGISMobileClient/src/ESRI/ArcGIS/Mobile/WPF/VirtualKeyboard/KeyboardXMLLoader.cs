using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Input;
using System.Xml;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// XML keyboard implementation loader
    /// </summary>
    internal static class KeyboardXMLLoader
    {
        #region Xml schema
        //
        // Xml tag names
        //
        // keyboard element
        private const string XML_KEYBOARD_TAG = "Keyboard";

        // keyboard element
        private const string XML_LOCALE_TAG = "Locale";

        // keyboard element
        private const string XML_KEYBOARD_LAYOUT_TAG = "Layout";
        // layout element
        private const string XML_KEY_TAG = "Key";

        // key element
        // key:keyboard action types
        private const string XML_KEYSET_ACTION_TAG = "CharKey";

        // key:keyboard action types
        private const string XML_IME_KEY_TAG = "ImeKey";
        // key:keyboard action types
        private const string XML_SHIFT_KEY_TAG = "ShiftKey";
        // key:keyboard action types
        private const string XML_LAYOUT_KEY_TAG = "LayoutKey";
        // key:keyboard action types
        private const string XML_LOCALE_KEY_TAG = "LanguageKey";
        // key:keyboard action types
        private const string XML_LOCALE_INDICATOR_KEY_TAG = "LanguageIndicatorKey";
        // ime mode root tag
        private const string XML_IME_MODE_ELEM = "Mode";

        // key combination system (shift, control, alt...)
        private const string XML_KEY_COMBINATION_TAG = "KeyCode";
        // key tooltip tag
        private const string XML_KEY_TOOLTIP_TAG = "ToolTip";

        // kb-locale element:dead chars tree root
        private const string XML_KEYBOARD_LOCALE_DEADKEYS_TAG = "DeadKeys";

        private const string XML_KEYBOARD_LOCALE_DEADKEY_TAG = "DeadKey";

        // there ars valid key attributes for dead key tags
        private const string XML_KEYBOARD_DEADKEY_CHAR_ELEM = "Char"; // required

        // keyboard dead char converter
        private const string XML_KEYBOARD_LOCALE_CONVERT_TAG = "Convert";

        // there ars valid key attributes for dead key sub-tags
        private const string XML_KEYBOARD_DEADKEY_FROM_ELEM = "From"; // required

        private const string XML_KEYBOARD_DEADKEY_TO_ELEM = "To"; // required

        // keyboard arrtibutes:
        // attribute for template layout (size of trigger)
        private const string XML_COLUMN_WIDTH_ELEM = "ColumnWidth";

        // attribute for template layout (size of trigger)
        private const string XML_ROW_HEIGHT_ELEM = "RowHeight";
        // attribute for keyboard layout (id)
        private const string XML_LAYOUT_ID_ELEM = "ID";

        // attribute for kb-locale (id locale code)
        private const string XML_LOCALE_VALUE_ELEM = "value";

        // attribute for kb-locale (display name)
        private const string XML_LOCALE_DISPLAYNAME_ELEM = "DisplayName";

        // attribute for kb-locale (long descriptive name)
        private const string XML_LOCALE_LONGNAME_ELEM = "LongName";

        // attribute for src path
        private const string XML_SRC_ELEM = "src";

        // key attributes:
        // there ars valid key attributes
        //
        // attribute for template key (column span)
        private const string XML_COLUMN_SPAN_ELEM = "ColumnSpan";

        // attribute for template key (row span)
        private const string XML_ROW_SPAN_ELEM = "RowSpan";

        // attribute for template key (column position)
        private const string XML_COLUMN_ELEM = "Column";

        // attribute for template key (row position)
        private const string XML_ROW_ELEM = "Row";

        // attribute for key displayed text
        private const string XML_KEY_TEXT_ELEM = "KeyText";

        // attribute for key value (key code)
        private const string XML_KEY_CODE_ELEM = "KeyCode";

        // attribute for char actions
        // attribute for char actions ( virtual keycode that will be sent )
        private const string XML_KEY_CHAR_KEYCODE_ELEM = "CharKeyCode";

        // key attributes:
        // attribute for char actions (virtual keycode to be sent decorated with shift bit)
        private const string XML_KEY_CHAR_KEYCODE_SHIFT_ELEM = "CharKeyCodeShifting";

        // key attributes:
        // attribute for char actions (virtual keycode to be sent decorated with alt-gr bit)
        private const string XML_KEY_CHAR_KEYCODE_ALT_GREY_ELEM = "CharKeyCodeAltGreying";

        // attribute for actions that won't toggle key state based on locale layout
        // attribute for char actions (displayed char won't change when shift, and alt-gr keys are pressed)
        private const string XML_UPPERCASE_ELEM = "UpperCaseAllowed";

        // key attributes:
        // keyset actions
        // attribute for case key action ( current shift state)
        private const string XML_IS_SHIFTED_ELEM = "IsShifted";

        // key attributes:
        // keyset actions
        // attribute for case key action ( key action will preserve / won't preserve shift state after processing)
        private const string XML_UPPERCASE_SHIFT_ELEM = "UseToUpperCase";

        // key attributes:
        // keyset actions
        // attribute for case key action ( key action raised from consecutive shift key pressing till a new key gets pressed)
        private const string XML_IS_STICKY_ELEM = "StickyKey";

        // key attributes:
        // keyset actions
        // attribute for regular actions ( currently applied key set)
        private const string XML_KEYSET_ELEM = "KeySet";

        // key attributes:
        // keyset actions
        // attribute for case key action ( mapping between keysets that is triggered by key action)
        private const string XML_KEYSET_MODIFIERS_ELEM = "KeySetModifierList";

        // key attributes:
        // layout key action tag
        // attribute for case key ( named layout )
        private const string XML_KEY_LAYOUT_ELEM = "Layout";

        // key attributes:
        // keyset actions
        // attribute for case key action ( mapping between keysets that is triggered by key action)
        private const string XML_KEYSET_FROM_ELEM = "FromKeySet";

        // key attributes:
        // keyset actions
        // attribute for case key action ( mapping between keysets that is triggered by key action)
        private const string XML_KEYSET_TO_ELEM = "ToKeySet";

        // key attributes:
        // locale action key
        //
        // attribute (store locale id action will activate)
        private const string XML_LOCALE_TO_ELEM = "LocaleID";

        // key attributes:
        // ime action key modes
        //
        //attribute (store iem mode id for key hiragana string)
        private const string XML_HIRAGANA_MODE = "Hiragana";

        // key attributes:
        // ime action key modes
        //
        //attribute (store iem mode id for katakana string)
        private const string XML_KATAKANA_MODE = "Katakana";

        // key attributes:
        // ime action key modes
        //
        //attribute (store iem mode id for ALPHA string)
        private const string XML_ALPHA_MODE = "AlphaNumeric";
        #endregion

        #region defaults
        private const int ROW_SPAN_DEF = 2;
        private const int COL_SPAN_DEF = 2;
        private const int ROW_DEF = 0;
        private const int COL_DEF = 0;
        private const string KEYTEXT_DEF = "";
        private const Key KEY_CODE_DEF = Key.None;
        private const bool UPPERCASE_DEF = false;
        private const bool IS_STIKY_DEF = true;
        #endregion

        #region Load xml file related code

        /// <summary>
        /// Loads a keyboard implementation for a particular input language.
        /// Obs: Not part of the API, internal.
        /// </summary>
        /// <param name="strXML">Keyboard definition xml file path</param>
        /// <returns>Keyboard interpretation</returns>
        public static IKeyboard LoadKeyboard(string strXML)
        {
            // check if it's not an absolute path
            if (!Path.IsPathRooted(strXML))
            {
                // Relative keyboard paths are resolved against the folder of the executing
                // assembly, not the current working directory.
                strXML = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strXML);
            }

            using (Stream objInputStream = File.OpenRead(strXML))
            {
                return KeyboardXMLLoader.LoadKeyboard(objInputStream, GetBasePath(strXML));
            }
        }

        /// <summary>
        /// Loads a keyboard implementation for a particular input language.
        /// Obs: Not part of the API
        /// </summary>
        /// <param name="objInputStream">input xml stream</param>
        /// <param name="strBasePath">base path to resolve reference xml files</param>
        /// <returns>Keyboard interpretation</returns>
        static private IKeyboard LoadKeyboard(Stream objInputStream, string strBasePath)
        {
            KeyboardImpl objKeyb = new KeyboardImpl();

            // Setting XmlResolver to null stops the reader from fetching external DTDs or
            // entities, so only the named files are read.
            using (XmlReader objReader = new XmlTextReader(objInputStream) { XmlResolver = null })
            {
                while (objReader.Read())
                {
                    // Only the first Keyboard element is processed. The break after its subtree
                    // ends the scan, and an empty Keyboard element yields a keyboard with no
                    // locales.
                    if (objReader.NodeType == XmlNodeType.Element &&
                        ((objReader.IsStartElement()) && (objReader.NodeType == XmlNodeType.Element) && (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_KEYBOARD_TAG, true) == 0)))
                    {
                        if (objReader.IsEmptyElement)
                        {
                            break;
                        }

                        // iterate locales

                        using (XmlReader objSubTree = objReader.ReadSubtree())
                        {
                            // This first Read moves onto the Keyboard element itself, so the loop
                            // below only sees its descendants.
                            objSubTree.Read();
                            while (objSubTree.Read())
                            {
                                // locale section
                                if (objSubTree.NodeType == XmlNodeType.Element &&
                                    ((objSubTree.IsStartElement()) && (objSubTree.NodeType == XmlNodeType.Element) && (String.Compare(objSubTree.LocalName, KeyboardXMLLoader.XML_LOCALE_TAG, true) == 0)))
                                {
                                    // A locale that fails to load, through a missing file or bad
                                    // XML, is skipped, so the remaining locales still load.
                                    try
                                    {
                                        // check for reference xml file, or locale section
                                        // check ref attr
                                        bool bFound = false;
                                        // A locale with a non-empty src attribute is loaded only
                                        // from that file, and any inline content is ignored. The
                                        // path is resolved against the folder of the file that
                                        // names it.
                                        while (objSubTree.MoveToNextAttribute())
                                        {
                                            string strNewPath = String.Empty;
                                            KeyboardXMLLoader.ExtractStringValue(objSubTree, KeyboardXMLLoader.XML_SRC_ELEM, ref strNewPath);
                                            if (strNewPath.Length > 0)
                                            {
                                                string strFilePath = Path.Combine(strBasePath, strNewPath);
                                                // Nested references inside the referenced file
                                                // resolve against that file's own folder, not
                                                // against the keyboard file's folder.
                                                objKeyb.AddLocale(LoadKeyboardLocale(objKeyb, strFilePath, GetBasePath(strFilePath)));
                                                bFound = true;
                                                break;
                                            }
                                        }

                                        if (!bFound)
                                        {
                                            // load inline xml
                                            objSubTree.MoveToElement();

                                            using (XmlReader objLocaleContent = objSubTree.ReadSubtree())
                                            {
                                                objKeyb.AddLocale(LoadKeyboardLocale(objKeyb, objLocaleContent, strBasePath));
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                            break;
                        }
                    }
                }
            }

            return objKeyb;
        }

        /// <summary>
        /// Read locale scheme from xml file
        /// </summary>
        /// <param name="objKeyboard">Keyboard object</param>
        /// <param name="strXML">xml file path</param>
        /// <param name="strBasePath">base path to resolve reference xml files</param>
        /// <returns>return locale scheme </returns>
        static private IKeyboardLocale LoadKeyboardLocale(
            IKeyboard objKeyboard,
            string strXML,
            string strBasePath
            )
        {
            using (Stream objInputStream = File.OpenRead(strXML))
            {
                IKeyboardLocale objKeybLocale = LoadKeyboardLocale(objKeyboard, objInputStream, strBasePath);
                return objKeybLocale;
            }
        }

        /// <summary>
        /// read locale scheme from stream
        /// </summary>
        /// <param name="objKeyboard">Keyboard object</param>
        /// <param name="objInputStream">stream containig loc xml file</param>
        /// <param name="strBasePath">base path to resolve reference xml files</param>
        /// <returns>return locale scheme</returns>
        static private IKeyboardLocale LoadKeyboardLocale(
            IKeyboard objKeyboard,
            Stream objInputStream,
            string strBasePath
            )
        {
            using (XmlReader objReader = new XmlTextReader(objInputStream) { XmlResolver = null })
            {
                IKeyboardLocale objKeybLocale = LoadKeyboardLocale(objKeyboard, objReader, strBasePath);
                return objKeybLocale;
            }
        }

        /// <summary>
        /// load keyboard locale settings
        /// </summary>
        /// <param name="objKeyboard">keyboard</param>
        /// <param name="objReader">xml reader</param>
        /// <param name="strBasePath">base path for locale file reference</param>
        /// <returns>keyboard locale object</returns>
        private static IKeyboardLocale LoadKeyboardLocale(
            IKeyboard objKeyboard,
            XmlReader objReader,
            string strBasePath)
        {
            KeyboardLocale objKeybLocale = new KeyboardLocale();

            while (objReader.Read())
            {
                // Only the first Locale element in the stream is read. Values that are missing
                // keep the KeyboardLocale defaults, because each one is seeded from the current
                // property.
                if (objReader.NodeType == XmlNodeType.Element &&
                    ((objReader.IsStartElement()) && (objReader.NodeType == XmlNodeType.Element) && (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_LOCALE_TAG, true) == 0)))
                {
                    //read root element attributes
                    string strLocale = objKeybLocale.LocaleID;
                    string strDisplay = objKeybLocale.DisplayName;
                    string strLong = objKeybLocale.LongDescriptiveName;
                    while (objReader.MoveToNextAttribute())
                    {
                        KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_LOCALE_VALUE_ELEM, ref strLocale);
                        KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_LOCALE_DISPLAYNAME_ELEM, ref strDisplay);
                        KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_LOCALE_LONGNAME_ELEM, ref strLong);
                    }
                    objKeybLocale.LocaleID = strLocale;
                    objKeybLocale.DisplayName = strDisplay;
                    objKeybLocale.LongDescriptiveName = strLong;

                    // Return to the element from its attributes; IsEmptyElement and ReadSubtree
                    // are only valid when the reader sits on the element.
                    objReader.MoveToElement();

                    if (objReader.IsEmptyElement)
                    {
                        break;
                    }

                    //iterate trough locale child elements
                    using (XmlReader objSubTree = objReader.ReadSubtree())
                    {
                        objSubTree.Read();
                        KeyboardXMLLoader.ParseLocaleTag(objKeyboard, strBasePath, objKeybLocale, objSubTree);
                    }
                    break;
                }
            }
            return objKeybLocale;
        }

        /// <summary>
        /// read the layouts and dead keys of a locale tag
        /// </summary>
        /// <param name="objKeyboard">keyboard</param>
        /// <param name="strBasePath">base path to resolve reference xml files</param>
        /// <param name="objKeybLocale">locale the read elements are added to</param>
        /// <param name="objSubTree">xml reader positioned on the locale tag</param>
        private static void ParseLocaleTag(IKeyboard objKeyboard, string strBasePath, KeyboardLocale objKeybLocale, XmlReader objSubTree)
        {
            // Layout and DeadKeys may each be given inline or through src. A later DeadKeys
            // element replaces an earlier converter, while each Layout is added alongside the
            // others.
            while (objSubTree.Read())
            {
                //iterate trough locale elements
                if (objSubTree.NodeType == XmlNodeType.Element &&
                    ((objSubTree.IsStartElement()) &&
                    (objSubTree.NodeType == XmlNodeType.Element)))
                {
                    // load layout tag
                    if (String.Compare(objSubTree.LocalName, KeyboardXMLLoader.XML_KEYBOARD_LAYOUT_TAG, true) == 0)
                    {
                        //check for reference xml file
                        // check ref attr
                        bool bFound = false;
                        while (objSubTree.MoveToNextAttribute())
                        {
                            string strNewPath = String.Empty;
                            KeyboardXMLLoader.ExtractStringValue(objSubTree, KeyboardXMLLoader.XML_SRC_ELEM, ref strNewPath);
                            if (strNewPath.Length > 0)
                            {
                                string strFilePath = Path.Combine(strBasePath, strNewPath);
                                // A layout file is opened without its own base path. References
                                // inside a layout are not resolved, since keys load no further
                                // files.
                                objKeybLocale.AddLayout(LoadKeyboardLayoutScheme(strFilePath, objKeyboard, objKeybLocale));
                                bFound = true;
                                break;
                            }
                        }
                        if (!bFound)
                        {
                            // load inline xml
                            objSubTree.MoveToElement();

                            using (XmlReader objLayoutContent = objSubTree.ReadSubtree())
                            {
                                objKeybLocale.AddLayout(LoadKeyboardLayoutScheme(objLayoutContent, objKeyboard, objKeybLocale));
                            }
                        }
                    }
                    else if (String.Compare(objSubTree.LocalName, KeyboardXMLLoader.XML_KEYBOARD_LOCALE_DEADKEYS_TAG, true) == 0)
                    {
                        bool bFound = false;
                        while (objSubTree.MoveToNextAttribute())
                        {
                            string strNewPath = String.Empty;
                            KeyboardXMLLoader.ExtractStringValue(objSubTree, KeyboardXMLLoader.XML_SRC_ELEM, ref strNewPath);
                            if (strNewPath.Length > 0)
                            {
                                string strFilePath = Path.Combine(strBasePath, strNewPath);
                                objKeybLocale.DeadCharConverter = LoadDeadkeysConverters(strFilePath);
                                bFound = true;
                                break;
                            }
                        }
                        if (!bFound)
                        {
                            // load inline xml
                            objSubTree.MoveToElement();
                            using (XmlReader objDCContent = objSubTree.ReadSubtree())
                            {
                                objKeybLocale.DeadCharConverter = LoadDeadkeysConverters(objDCContent);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// open and load a dead chars xml file
        /// </summary>
        /// <param name="strNewPath">file path</param>
        /// <returns>deadkeyhelper</returns>
        private static DeadCharHelper LoadDeadkeysConverters(string strNewPath)
        {
            using (Stream objInputStream = File.OpenRead(strNewPath))
            {
                using (XmlReader objReader = new XmlTextReader(objInputStream) { XmlResolver = null })
                {
                    return LoadDeadkeysConverters(objReader);
                }
            }
        }

        /// <summary>
        /// open and load from an a xml stream  a dead chars xml file
        /// </summary>
        /// <param name="objDeadKeysTree">xreader/stream</param>
        /// <returns>deadkeyhelper</returns>
        private static DeadCharHelper LoadDeadkeysConverters(
            XmlReader objDeadKeysTree)
        {
            List<DeadCharHelper.DeadChar> lstDeadCharHelper = new List<DeadCharHelper.DeadChar>();

            while (objDeadKeysTree.Read())
            {
                if (objDeadKeysTree.NodeType == XmlNodeType.Element &&
                    ((objDeadKeysTree.IsStartElement()) &&
                    (objDeadKeysTree.NodeType == XmlNodeType.Element) &&
                    (String.Compare(objDeadKeysTree.LocalName, KeyboardXMLLoader.XML_KEYBOARD_LOCALE_DEADKEY_TAG, true) == 0)))
                {
                    string strChar = String.Empty;
                    while (objDeadKeysTree.MoveToNextAttribute())
                    {
                        KeyboardXMLLoader.ExtractStringValue(objDeadKeysTree, KeyboardXMLLoader.XML_KEYBOARD_DEADKEY_CHAR_ELEM, ref strChar);
                    }

                    objDeadKeysTree.MoveToElement();

                    // A DeadKey without a Char attribute is skipped together with its Convert
                    // children.
                    if (strChar.Length != 0)
                    {
                        using (XmlReader objSubTree = objDeadKeysTree.ReadSubtree())
                            lstDeadCharHelper.Add(LoadDeadKey(objSubTree, strChar));
                    }

                }
            }

            return new DeadCharHelper(lstDeadCharHelper);
        }

        /// <summary>
        /// Loads a single dead key record from xml
        /// </summary>
        /// <param name="objConverterTree">xml reader</param>
        /// <param name="strChar">dead key version of a char</param>
        /// <returns>return a dead key</returns>
        private static DeadCharHelper.DeadChar LoadDeadKey(
            XmlReader objConverterTree, string strChar)
        {
            DeadCharHelper.DeadChar objDeadChar = new DeadCharHelper.DeadChar(strChar);

            while (objConverterTree.Read())
            {
                //iterate trough dead key tag
                if (objConverterTree.NodeType == XmlNodeType.Element &&
                    ((objConverterTree.IsStartElement()) &&
                    (objConverterTree.NodeType == XmlNodeType.Element) &&
                    (String.Compare(objConverterTree.LocalName, KeyboardXMLLoader.XML_KEYBOARD_LOCALE_CONVERT_TAG, true) == 0)))
                {
                    string strFrom = String.Empty;
                    string strTo = String.Empty;
                    //read dead key attributes
                    while (objConverterTree.MoveToNextAttribute())
                    {
                        KeyboardXMLLoader.ExtractStringValue(objConverterTree, KeyboardXMLLoader.XML_KEYBOARD_DEADKEY_FROM_ELEM, ref strFrom);
                        KeyboardXMLLoader.ExtractStringValue(objConverterTree, KeyboardXMLLoader.XML_KEYBOARD_DEADKEY_TO_ELEM, ref strTo);
                    }

                    // A Convert entry needs both From and To; a partial pair is dropped silently.
                    if (strFrom.Length != 0 && strTo.Length != 0)
                    {
                        objDeadChar.AddConvert(strFrom, strTo);
                    }
                }
            }

            return objDeadChar;
        }

        /// <summary>
        /// Read layout scheme from xml file
        /// </summary>
        /// <param name="objKeyboard">Keyboard object</param>
        /// <param name="strXML">xml file path</param>
        /// <param name="objKeybLocale">a handle to the locale layout belongs to</param>
        /// <returns>return layout scheme </returns>
        static private IKeyboardLayout LoadKeyboardLayoutScheme(
            string strXML,
            IKeyboard objKeyboard,
            IKeyboardLocale objKeybLocale
            )
        {
            using (Stream objInputStream = File.OpenRead(strXML))
            {
                IKeyboardLayout objKeybLayout = LoadKeyboardLayoutScheme(objInputStream, objKeyboard, objKeybLocale);
                return objKeybLayout;
            }
        }

        /// <summary>
        /// read layout scheme from stream
        /// </summary>
        /// <param name="objKeyboard">Keyboard object</param>
        /// <param name="objInputStream">stream containig xml file</param>
        /// <param name="objKeybLocale">a handle to the locale layout belongs to</param>
        /// <returns>return layout scheme</returns>
        static private IKeyboardLayout LoadKeyboardLayoutScheme(
            Stream objInputStream,
            IKeyboard objKeyboard,
            IKeyboardLocale objKeybLocale
            )
        {
            using (XmlReader objReader = new XmlTextReader(objInputStream) { XmlResolver = null })
            {
                IKeyboardLayout objKeybLayout = LoadKeyboardLayoutScheme(objReader, objKeyboard, objKeybLocale);
                return objKeybLayout;
            }
        }

        /// <summary>
        /// load keyboard layout
        /// </summary>
        /// <param name="objReader">xml reader</param>
        /// <param name="objKeyboard">keyboard</param>
        /// <param name="objKeybLocale">keyboard locale the layout belong to</param>
        /// <returns>keyboard layout</returns>
        private static IKeyboardLayout LoadKeyboardLayoutScheme(
            XmlReader objReader,
            IKeyboard objKeyboard,
            IKeyboardLocale objKeybLocale
            )
        {
            IKeyboardLayout objKeybLayout = null;

            // Any error while reading the layout returns null, which is then passed to AddLayout.
            // Keys read before the error are lost.
            try
            {
                KeyboardLayout objLayout = new KeyboardLayout();

                while (objReader.Read())
                {
                    if (objReader.NodeType == XmlNodeType.Element &&
                        ((objReader.IsStartElement()) && (objReader.NodeType == XmlNodeType.Element) && (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_KEYBOARD_LAYOUT_TAG, true) == 0)))
                    {
                        // Attributes that are missing keep the layout's defaults. Each helper only
                        // changes its value when the attribute name matches.
                        while (objReader.MoveToNextAttribute())
                        {
                            int nCellWidth = objLayout.CellWidth;
                            KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_COLUMN_WIDTH_ELEM, ref nCellWidth);
                            objLayout.CellWidth = nCellWidth;

                            int nCellHeight = objLayout.CellHeight;
                            KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_ROW_HEIGHT_ELEM, ref nCellHeight);
                            objLayout.CellHeight = nCellHeight;

                            string strLayoutID = objLayout.LayoutID;
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_LAYOUT_ID_ELEM, ref strLayoutID);
                            objLayout.LayoutID = strLayoutID;
                        }

                        objReader.MoveToElement();

                        // An empty Layout element still yields a layout, with no keys.
                        if (objReader.IsEmptyElement)
                        {
                            break;
                        }

                        // ReadKeys reads until this reader ends. Keys are therefore gathered from
                        // the rest of the stream, not only from inside this Layout element.
                        ReadKeys(objReader, objKeyboard, objLayout, objKeybLocale);
                        break;
                    }
                }

                objKeybLayout = objLayout;
            }
            catch
            {
            }

            return objKeybLayout;
        }

        /// <summary>
        /// iterate trough keys tree
        /// </summary>
        /// <param name="objReader">xml tree reader</param>
        /// <param name="objKeyboard">keyboard instance</param>
        /// <param name="objKeybLayout">layout instance</param>
        /// <param name="objKeybLocale">locale instance</param>
        private static void ReadKeys(XmlReader objReader, IKeyboard objKeyboard, KeyboardLayout objKeybLayout, IKeyboardLocale objKeybLocale)
        {
            while (objReader.Read())
            {
                //read layout elements - search for key element
                if (objReader.NodeType == XmlNodeType.Element &&
                    ((objReader.IsStartElement()) &&
                    (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_KEY_TAG, true) == 0)))
                {
                    // By default a key sits at row 0, column 0 and spans 2 by 2 grid cells.
                    int nRowSpan = ROW_SPAN_DEF;
                    int nColSpan = COL_SPAN_DEF;
                    int nRow = ROW_DEF;
                    int nCol = COL_DEF;
                    Key eKeyCode = KEY_CODE_DEF;

                    string strToolTip = null;

                    //read all key attributes
                    while (objReader.MoveToNextAttribute())
                    {
                        KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_ROW_SPAN_ELEM, ref nRowSpan);
                        KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_COLUMN_SPAN_ELEM, ref nColSpan);
                        KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_COLUMN_ELEM, ref nCol);
                        KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_ROW_ELEM, ref nRow);

                        KeyboardXMLLoader.ExtractKeyCodeValue(objReader, KeyboardXMLLoader.XML_KEY_CODE_ELEM, ref eKeyCode);
                        KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TOOLTIP_TAG, ref strToolTip);
                    }

                    objReader.MoveToElement();

                    // now iterate child element
                    if (!objReader.IsEmptyElement)
                    {
                        using (XmlReader objSubTree = objReader.ReadSubtree())
                        {
                            objSubTree.Read();

                            //create list with actions
                            List<KeyActionMemento> objActionsList = AddKeyActions(objSubTree, objKeyboard, objKeybLayout, objKeybLocale, eKeyCode);

                            if (objActionsList != null)
                            {
                                KeyMemento objKeyBasic = new KeyMemento(objActionsList, nCol, nRow, nColSpan, nRowSpan, objKeyboard, objKeybLocale, objKeybLayout);
                                objKeyBasic.ToolTip = strToolTip;

                                // add to layout
                                objKeybLayout.AddKeys(objKeyBasic);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// read and add a list of actions to the key
        /// </summary>
        /// <param name="objReader">xml tree reader</param>
        /// <param name="objKeyboard">keyboard instance</param>
        /// <param name="objKeybLayout">layout instance</param>
        /// <param name="objKeybLocale">locale instance</param>
        /// <param name="eCombinationKey">a key that needs to pressed first in order to activate this list of actions</param>
        /// <returns>list of key actions</returns>
        private static List<KeyActionMemento> AddKeyActions(
            XmlReader objReader,
            IKeyboard objKeyboard,
            KeyboardLayout objKeybLayout,
            IKeyboardLocale objKeybLocale,
            Key eCombinationKey)
        {
            //iterate tha available actions
            List<KeyActionMemento> lstKeysActionMemo = new List<KeyActionMemento>();

            while (objReader.Read())
            {
                if (objReader.NodeType == XmlNodeType.Element &&
                    ((objReader.IsStartElement())))
                {
                    // add char key
                    if (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_KEYSET_ACTION_TAG, true) == 0)
                    {
                        string strKeyText = KeyboardXMLLoader.KEYTEXT_DEF;
                        Key eKeyCode = KeyboardXMLLoader.KEY_CODE_DEF;
                        Key eValue = KeyboardXMLLoader.KEY_CODE_DEF;
                        bool bAltGrState = false;
                        bool bShiftState = false;

                        bool bUsesUpperCase = KeyboardXMLLoader.UPPERCASE_DEF;
                        // Defaults to key set 0 alone. A KeySet attribute replaces this default
                        // rather than adding to it.
                        List<int> iSetNumber = new List<int>();
                        iSetNumber.Add(0);

                        //read all key attributes
                        while (objReader.MoveToNextAttribute())
                        {
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TEXT_ELEM, ref strKeyText);
                            KeyboardXMLLoader.ExtractKeyCodeValue(objReader, KeyboardXMLLoader.XML_KEY_CODE_ELEM, ref eKeyCode);

                            KeyboardXMLLoader.ExtractKeyCodeValue(objReader, KeyboardXMLLoader.XML_KEY_CHAR_KEYCODE_ELEM, ref eValue);
                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_KEY_CHAR_KEYCODE_SHIFT_ELEM, ref bShiftState);
                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_KEY_CHAR_KEYCODE_ALT_GREY_ELEM, ref bAltGrState);

                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_UPPERCASE_ELEM, ref bUsesUpperCase);

                            KeyboardXMLLoader.ExtractListIntValue(objReader, KeyboardXMLLoader.XML_KEYSET_ELEM, iSetNumber);
                        }

                        objReader.MoveToElement();

                        KeyActionMemento objKeyActionMemento = null;

                        // The KeyCode picks the action kind. With no KeyCode the key types
                        // characters, Key.Capital toggles case on the layout, and any other code
                        // sends that key.
                        if (eKeyCode == Key.None)
                        {
                            //char key
                            objKeyActionMemento = new KeyActionMemento(strKeyText, new KeyActionChar(objKeyboard, objKeybLocale, objKeybLayout, strKeyText, eCombinationKey, eValue, bShiftState, bAltGrState),
                                                                        bUsesUpperCase, iSetNumber);
                        }
                        else if (eKeyCode == Key.Capital)
                        {
                            //case key
                            objKeyActionMemento = new KeyActionMemento(strKeyText, eKeyCode, new KeyActionCase(objKeybLayout),
                                                                        bUsesUpperCase, iSetNumber);
                        }
                        else
                        {
                            //key action
                            objKeyActionMemento = new KeyActionMemento(strKeyText, eKeyCode, new KeyActionKey(objKeyboard, objKeybLayout, eKeyCode),
                                                                        bUsesUpperCase, iSetNumber);
                        }
                        lstKeysActionMemo.Add(objKeyActionMemento);
                    }

                    // add iem key
                    if (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_IME_KEY_TAG, true) == 0)
                    {
                        string strKeyText = KeyboardXMLLoader.KEYTEXT_DEF;
                        string strKeyImeMode = string.Empty;
                        Key eKeyCode = KeyboardXMLLoader.KEY_CODE_DEF;
                        bool bShiftState = false;
                        int nImeMode = 0;

                        //read all key attributes
                        while (objReader.MoveToNextAttribute())
                        {
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TEXT_ELEM, ref strKeyText);
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_IME_MODE_ELEM, ref strKeyImeMode);

                            KeyboardXMLLoader.ExtractKeyCodeValue(objReader, KeyboardXMLLoader.XML_KEY_CODE_ELEM, ref eKeyCode);
                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_IS_SHIFTED_ELEM, ref bShiftState);

                            // The ImeKey "KeySet" attribute is read as a single integer, unlike
                            // CharKey, which takes a list. A value such as "0,1" fails to parse
                            // and leaves the key set at 0.
                            KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_KEYSET_ELEM, ref nImeMode);
                        }

                        IMEHelper.Mode oImeMode = IMEHelper.Mode.None;
                        // Mode names are matched without regard to case. An unknown or missing
                        // Mode leaves the action at IMEHelper.Mode.None.
                        if (strKeyImeMode.Length > 0)
                        {
                            if (String.Compare(strKeyImeMode, KeyboardXMLLoader.XML_HIRAGANA_MODE, true) == 0)
                            {
                                oImeMode = IMEHelper.Mode.Hiragana;
                            }
                            else if (String.Compare(strKeyImeMode, KeyboardXMLLoader.XML_KATAKANA_MODE, true) == 0)
                            {
                                oImeMode = IMEHelper.Mode.Katakana;
                            }
                            else if (String.Compare(strKeyImeMode, KeyboardXMLLoader.XML_ALPHA_MODE, true) == 0)
                            {
                                oImeMode = IMEHelper.Mode.AlphaNumeric;
                            }
                        }

                        objReader.MoveToElement();

                        //char key
                        KeyActionMemento objKeyActionMemento = new KeyActionMemento(
                            strKeyText,
                            new KeyActionIME(
                                objKeyboard, objKeybLocale, objKeybLayout, eKeyCode, bShiftState, oImeMode), false, nImeMode);

                        lstKeysActionMemo.Add(objKeyActionMemento);
                    }
                    else if (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_SHIFT_KEY_TAG, true) == 0)
                    {
                        //shift key
                        string strKeyText = KeyboardXMLLoader.KEYTEXT_DEF;
                        bool bUseUpperCase = false;
                        bool bSticky = KeyboardXMLLoader.IS_STIKY_DEF;
                        int nFromKeySet = 0;
                        int nToKeySet = 1;
                        Key eKeyCode = KeyboardXMLLoader.KEY_CODE_DEF;
                        List<KeyKeySet.KeySetModifierMemo> lstKeySetMemo = new List<KeyKeySet.KeySetModifierMemo>();

                        while (objReader.MoveToNextAttribute())
                        {
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TEXT_ELEM, ref strKeyText);
                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_UPPERCASE_SHIFT_ELEM, ref bUseUpperCase);
                            KeyboardXMLLoader.ExtractBoolValue(objReader, KeyboardXMLLoader.XML_IS_STICKY_ELEM, ref bSticky);
                            KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_KEYSET_FROM_ELEM, ref nFromKeySet);
                            KeyboardXMLLoader.ExtractIntValue(objReader, KeyboardXMLLoader.XML_KEYSET_TO_ELEM, ref nToKeySet);
                            KeyboardXMLLoader.ExtractKeyCodeValue(objReader, KeyboardXMLLoader.XML_KEY_CODE_ELEM, ref eKeyCode);
                            KeyboardXMLLoader.ExtractKeysetModifiersValue(objReader, XML_KEYSET_MODIFIERS_ELEM, lstKeySetMemo);
                        }

                        objReader.MoveToElement();

                        // A KeySetModifierList attribute replaces any From/To pair, because
                        // ExtractKeysetModifiersValue clears the list before filling it. Only when
                        // no list was given is the default two-way pair built here.
                        if (lstKeySetMemo.Count == 0)
                        {
                            lstKeySetMemo.Add(new KeyKeySet.KeySetModifierMemo(nFromKeySet, nToKeySet, false));
                            // The reverse mapping is flagged to wait for release, so the same key
                            // toggles back from the target set to the source set. Example:
                            // defaults 0 and 1 give 0 to 1, then 1 to 0 on release.
                            lstKeySetMemo.Add(new KeyKeySet.KeySetModifierMemo(nToKeySet, nFromKeySet, true));
                        }

                        // One action is added per mapping, keyed by its source key set, and every
                        // action shares the same full mapping list. Only the first action carries
                        // the key text; later ones get an empty string, so the label is taken from
                        // the first entry.
                        foreach (KeyKeySet.KeySetModifierMemo objMemo in lstKeySetMemo)
                        {
                            KeyActionMemento objKeyActionMemento = new KeyActionMemento(strKeyText,
                                eKeyCode, new KeyKeySet(objKeyboard, objKeybLayout, lstKeySetMemo, bUseUpperCase, bSticky, eKeyCode), false, objMemo.KeySetFrom);
                            lstKeysActionMemo.Add(objKeyActionMemento);

                            strKeyText = string.Empty;
                        }
                    }
                    else if (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_LAYOUT_KEY_TAG, true) == 0)
                    {
                        //layout key
                        string strKeyText = KeyboardXMLLoader.KEYTEXT_DEF;
                        string strLayout = String.Empty;

                        while (objReader.MoveToNextAttribute())
                        {
                            //switch layout key
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TEXT_ELEM, ref strKeyText);
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_LAYOUT_ELEM, ref strLayout);
                        }

                        objReader.MoveToElement();

                        KeyActionMemento objKeyActionMemento = new KeyActionMemento(strKeyText,
                            new KeyLayout(objKeybLocale, strLayout), false, 0);
                        lstKeysActionMemo.Add(objKeyActionMemento);
                    }
                    else if (String.Compare(objReader.LocalName, KeyboardXMLLoader.XML_LOCALE_KEY_TAG, true) == 0)
                    {
                        //switch locale key
                        string strKeyText = String.Empty;
                        string strKeyValueText = String.Empty;

                        while (objReader.MoveToNextAttribute())
                        {
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_KEY_TEXT_ELEM, ref strKeyText);
                            KeyboardXMLLoader.ExtractStringValue(objReader, KeyboardXMLLoader.XML_LOCALE_TO_ELEM, ref strKeyValueText);
                        }

                        objReader.MoveToElement();

                        object objText = null;

                        // With no KeyText, the label becomes a live CurrentLocaleText for this
                        // locale instead of fixed text.
                        if (strKeyText != null && strKeyText.Length > 0)
                        {
                            objText = strKeyText;
                        }
                        else
                        {
                            objText = new CurrentLocaleText(objKeybLocale);
                        }

                        KeyActionMemento objKeyActionMemento = new KeyActionMemento(objText,
                            new KeyLocaleChange(objKeyboard, strKeyValueText), false, 0);
                        lstKeysActionMemo.Add(objKeyActionMemento);
                    }
                    else if (String.Compare(objReader.LocalName, XML_LOCALE_INDICATOR_KEY_TAG, true) == 0)
                    {
                        objReader.MoveToElement();

                        CurrentLocaleText cltText = new CurrentLocaleText(objKeybLocale);

                        //switch locale key
                        KeyActionMemento objKeyActionMemento = new KeyActionMemento(new CurrentLocaleText(objKeybLocale),
                            new DummyAction(), false, 0);
                        lstKeysActionMemo.Add(objKeyActionMemento);
                    }
                }
            }

            return lstKeysActionMemo;
        }
        #endregion

        #region xml value readers & converters
        // check to see if this is the correct value
        private static void ExtractIntValue(XmlReader objReader, string strAttrName, ref int nValue)
        {
            int nIntValue;
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                // NumberStyles.Number with the invariant culture accepts forms such as "1,000" or
                // " 3 ". A value that does not parse leaves the earlier value in place.
                if (int.TryParse(objReader.Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out nIntValue))
                {
                    nValue = nIntValue;
                }
            }
        }

        // check to see if this is the correct value
        private static void ExtractKeysetModifiersValue(XmlReader objReader, string strAttrName, List<KeyKeySet.KeySetModifierMemo> lstKeySets)
        {
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                //split substrings
                string[] strValues = objReader.Value.Split(new char[] { ';', ',' });

                // An odd count of tokens means the pairs cannot be matched, so the whole attribute
                // is ignored and the default pairs stay in force. Example: "0,1;*1,0" splits into
                // four tokens and yields two mappings, the second waiting for release.
                if (strValues != null && strValues.Length > 0 && strValues.Length % 2 == 0)
                {
                    lstKeySets.Clear();
                    for (int i = 0; i < strValues.Length / 2; i++)
                    {
                        string strKeySetSrc = strValues[i * 2];
                        string strKeySetDst = strValues[i * 2 + 1];
                        bool bWaitRelease = false;

                        // Pairs with an empty side, as from "0,,1,2", are skipped without shifting
                        // the pairing of the later tokens.
                        if (!string.IsNullOrEmpty(strKeySetSrc) && !string.IsNullOrEmpty(strKeySetDst))
                        {
                            // A leading '*' on the source key set marks a mapping that waits for
                            // key release. The '*' is stripped before parsing, so "*1" parses as
                            // 1.
                            if (strKeySetSrc[0] == '*')
                            {
                                strKeySetSrc = strKeySetSrc.Remove(0, 1);
                                bWaitRelease = true;
                            }

                            int nKeySetSrc, nKeySetDst;
                            if (int.TryParse(strKeySetSrc, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out nKeySetSrc) &&
                                int.TryParse(strKeySetDst, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out nKeySetDst))
                            {
                                lstKeySets.Add(new KeyKeySet.KeySetModifierMemo(nKeySetSrc, nKeySetDst, bWaitRelease));
                            }
                        }
                    }
                }
            }
        }

        // check to see if this is the correct value
        private static void ExtractListIntValue(XmlReader objReader, string strAttrName, List<int> lstValue)
        {
            int nIntValue;
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                //split substrings
                string[] strValues = objReader.Value.Split(new char[] { ';', ',' });

                // Split always returns at least one element, so the list of defaults is cleared as
                // soon as the attribute is present. If no item then parses, as with KeySet="x",
                // the action ends up with no key sets at all.
                if (strValues != null && strValues.Length > 0)
                {
                    lstValue.Clear();
                    foreach (string strItem in strValues)
                    {
                        if (int.TryParse(strItem, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out nIntValue))
                        {
                            lstValue.Add(nIntValue);
                        }
                    }
                }
            }
        }

        // check to see if this is the correct value
        private static void ExtractStringValue(XmlReader objReader, string strAttrName, ref string strValue)
        {
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                strValue = objReader.Value;
            }
        }

        // check to see if this is the correct value
        private static void ExtractBoolValue(XmlReader objReader, string strAttrName, ref bool bValue)
        {
            bool bBoolValue;
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                // bool.TryParse accepts only "true" or "false", in any case; other text such as
                // "1" keeps the default.
                if (bool.TryParse(objReader.Value, out bBoolValue))
                {
                    bValue = bBoolValue;
                }
            }
        }

        // extract key code
        private static void ExtractKeyCodeValue(XmlReader objReader, string strAttrName, ref Key eValue)
        {
            if (String.Compare(objReader.LocalName, strAttrName, true) == 0)
            {
                try
                {
                    // Key names are parsed without regard to case; numeric strings also parse as
                    // enum values. Any unparsable value keeps the previous key code.
                    eValue = (Key)Enum.Parse(typeof(Key), objReader.Value, true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Gets the path to a file's directory from a path to the file itself
        /// </summary>
        /// <param name="strXML">the file's path</param>
        private static string GetBasePath(string strXML)
        {
            // GetFullPath makes the result absolute, relative to the current directory when the
            // input path is relative.
            return Path.GetDirectoryName(Path.GetFullPath(strXML));
        }
        #endregion
    }
}
