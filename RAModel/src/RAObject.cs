namespace RAModel
{
	/// <summary>
	/// The base of the robot, its joints and its links: a name and an index.
	/// </summary>
	public class RAObject
	{
		protected string name = "";
		protected int index;
		
		public string Name {
			get {return name;}
			set {name = value;}
		}
		
		public int Index {
			get {return index;}
			set {index = value;}
		}
	}
}
