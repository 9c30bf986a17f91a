using System;

namespace ExplorerCore
{
    class GeoreferenceMatrix
    {
        private double[,] _matrix;

        /// <summary>
        /// Create a 3x3 GeoReferenceMatrix, elements will be initialized to 0.0
        /// </summary>
        public GeoreferenceMatrix()
        {
            _matrix = new double[3, 3];
        }

        /// <summary>
        /// Create a GeoReferenceMatrix with the given size, element will be initialized to 0.0
        /// </summary>
        public GeoreferenceMatrix(int rows, int cols)
        {
            _matrix = new double[rows, cols];
        }

        /// <summary>
        /// Create a GeoReferenceMatrix with the givin data
        /// </summary>
        /// <param name="matrix"></param>
        public GeoreferenceMatrix(double[,] matrix)
        {
            // The array is cloned, so later changes to the caller's array do not affect this
            // matrix.
            _matrix = (double[,]) matrix.Clone();
        }

        /// <summary>
        /// Indexer for the matrix
        /// </summary>
        public double this[int row, int column]
        {
            get { return _matrix[row, column];}
            set { _matrix[row, column] = value;}
        }

        /// <summary>
        /// Returns the number of rows
        /// </summary>
        public int Rows 
        {
            get
            {
                // GetUpperBound gives the last index, so a 3x3 array gives 2 + 1 = 3.
                return _matrix.GetUpperBound(0) + 1;
            }
        }

        /// <summary>
        /// Returns the number of columns
        /// </summary>
        public int Columns 
        {
            get
            {
                return _matrix.GetUpperBound(1) + 1;
            }
        }

        /// <summary>
        /// Returns the determinant of the matrix
        /// </summary>
        /// <returns></returns>
        private double Determinant()
        {
            return _matrix[0, 0] * _matrix[1, 1] * _matrix[2,2] + _matrix[0, 1] * _matrix[1, 2] * _matrix[2, 0] + _matrix[0, 2] * _matrix[1, 0] * _matrix[2, 1]
                - _matrix[2, 0] * _matrix[1, 1] * _matrix[0, 2] - _matrix[2, 1] * _matrix[1, 2] * _matrix[0, 0] - _matrix[2, 2] * _matrix[1, 0] * _matrix[0, 1];
        }

        /// <summary>
        /// Calculate and return the inverse of the matrix if it exists
        /// </summary>
        /// <returns></returns>
        public GeoreferenceMatrix Inverse()
        {
            double det = Determinant();
            // An exact zero test: a nearly singular matrix still gets inverted, with very large
            // entries.
            if (det == 0.0)
                return null;

            double[,] data = new double[3,3];

            // Adjugate: each entry is a signed 2x2 cofactor, placed transposed. For the identity
            // matrix every diagonal entry is 1 and every other entry is 0.
            data[0, 0] = Math.Pow(-1, 2) * (_matrix[1, 1] * _matrix[2, 2] - _matrix[2, 1] * _matrix[1, 2]);
            data[1, 0] = Math.Pow(-1, 3) * (_matrix[1, 0] * _matrix[2, 2] - _matrix[2, 0] * _matrix[1, 2]);
            data[2, 0] = Math.Pow(-1, 4) * (_matrix[1, 0] * _matrix[2, 1] - _matrix[2, 0] * _matrix[1, 1]);

            data[0, 1] = Math.Pow(-1, 3) * (_matrix[0, 1] * _matrix[2, 2] - _matrix[2, 1] * _matrix[0, 2]);
            data[1, 1] = Math.Pow(-1, 4) * (_matrix[0, 0] * _matrix[2, 2] - _matrix[2, 0] * _matrix[0, 2]);
            data[2, 1] = Math.Pow(-1, 5) * (_matrix[0, 0] * _matrix[2, 1] - _matrix[2, 0] * _matrix[0, 1]);

            data[0, 2] = Math.Pow(-1, 4) * (_matrix[0, 1] * _matrix[1, 2] - _matrix[1, 1] * _matrix[0, 2]);
            data[1, 2] = Math.Pow(-1, 5) * (_matrix[0, 0] * _matrix[1, 2] - _matrix[1, 0] * _matrix[0, 2]);
            data[2, 2] = Math.Pow(-1, 6) * (_matrix[0, 0] * _matrix[1, 1] - _matrix[1, 0] * _matrix[0, 1]);

            double detInverse = 1 / det;
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++)
                    data[r, c] *= detInverse;
            }
            return new GeoreferenceMatrix(data);
        }

        /// <summary>
        /// (matrix) * (matrixMult)
        /// </summary>
        public GeoreferenceMatrix Multiply(GeoreferenceMatrix matrixMult)
        {
            //Check if the matrices can be multiply
            if (this.Columns != matrixMult.Rows)
                return null;

            GeoreferenceMatrix newMatrix = new GeoreferenceMatrix(this.Rows, matrixMult.Columns);
            // Every row and column of the result is filled from the matching row and column.
            for (int r = 0; r < this.Rows; r++)
            {
                for (int c = 0; c < matrixMult.Columns; c++)
                {
                    double sum = 0.0;
                    for (int k = 0; k < this.Columns; k++)
                        sum += _matrix[r, k] * matrixMult[k, c];
                    newMatrix[r, c] = sum;
                }
            }
            return newMatrix;
        }
    }
}
