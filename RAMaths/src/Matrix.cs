namespace RAMaths
{
	/// <summary>
	/// A rows by columns matrix of doubles; the robot's frames are 4x4 homogeneous transforms.
	/// </summary>
	public class Matrix
	{
		double[,] values;
		
		public int Rows {
			get {return values.GetLength(0);}
		}
		
		public int Columns {
			get {return values.GetLength(1);}
		}
		
		public double this[int _row, int _column] {
			get {return values[_row, _column];}
			set {values[_row, _column] = value;}
		}
		
		public Matrix() : this(4, 4)
		{
		}
		
		public Matrix(int _rows, int _columns)
		{
			values = new double[_rows, _columns];
		}
		
		public void SetIdentity()
		{
			for (int i = 0; i < Rows; i++) {
				for (int j = 0; j < Columns; j++) {
					values[i, j] = (i == j) ? 1 : 0;
				}
			}
		}
		
		public static Matrix operator *(Matrix _left, Matrix _right)
		{
			Matrix product = new Matrix(_left.Rows, _right.Columns);
			for (int i = 0; i < _left.Rows; i++) {
				for (int j = 0; j < _right.Columns; j++) {
					double sum = 0;
					for (int k = 0; k < _left.Columns; k++) {
						sum += _left[i, k] * _right[k, j];
					}
					product[i, j] = sum;
				}
			}
			return product;
		}
		
		/// <summary>
		/// Copies a 4x4 matrix into _array in OpenGL's column-major order, ready for glMultMatrixf.
		/// </summary>
		public void GetColumnMajor(float[] _array)
		{
			for (int j = 0; j < 4; j++) {
				for (int i = 0; i < 4; i++) {
					_array[j * 4 + i] = (float)values[i, j];
				}
			}
		}
	}
}
