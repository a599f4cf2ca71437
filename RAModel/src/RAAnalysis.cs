/*
 * Builds per-frame link poses for a robot by chaining joint transforms along the link list;
 * subclasses override Analyze and reach the robot through the shared robotClass field.
 * GetLinkTransformations appends one origin matrix and one end matrix per link on each call, so it
 * must run for frames 0, 1, 2 and so on, in order.
 */
namespace RAModel
{
	public abstract class RAAnalysis
	{
		protected RARobotClass robotClass;
		
	 	public RARobotClass RobotClass
	 	{
	 		get {return robotClass;}
	 		set {robotClass = value;}
	 	}
	 	
		/// <summary>
		/// The base version returns false; subclasses override it to report whether their analysis
		/// succeeded.
		/// </summary>
		internal virtual bool  Analyze()
		{
			return false;
		}
		
		protected void GetLinkTransformations(int _frame)
		{
			RAMaths.Matrix prevMatrix = new RAMaths.Matrix(4, 4);
			prevMatrix.SetIdentity();

			RAMaths.Matrix movingMatrix = new RAMaths.Matrix(4, 4);
			
			RAMaths.Matrix thTransf;
			
			for(int i = 0; i < robotClass.LinkList.Count; i++)
			{
				// at 0th frame of simulation
				if(_frame == 0)
				{
					prevMatrix = robotClass.LinkList[i].Transformation;
					movingMatrix = robotClass.LinkList[i].TransEndF;
					
					robotClass.LinkList[i].SimTransListOriginF.Add(prevMatrix);
					robotClass.LinkList[i].SimTransListEndF.Add(movingMatrix);
				}
				else
				{
					// first Link
					if(i == 0)
					{
						movingMatrix.SetIdentity();
						
						prevMatrix = movingMatrix;
						
						thTransf = robotClass.LinkList[i].PreviousJoint.GetDHTransf(_frame);
						movingMatrix = movingMatrix * thTransf;
						
						robotClass.LinkList[i].SimTransListOriginF.Add(prevMatrix);
						robotClass.LinkList[i].SimTransListEndF.Add(movingMatrix);
					}
					else
					{
						// Link i-1 was appended for this frame just above, so its end pose becomes
						// this link's origin.
						movingMatrix = robotClass.LinkList[i-1].SimTransListEndF[_frame];
						
						prevMatrix = movingMatrix;
						
						thTransf = robotClass.LinkList[i].PreviousJoint.GetDHTransf(_frame);
						movingMatrix = movingMatrix * thTransf;
						
						robotClass.LinkList[i].SimTransListOriginF.Add(prevMatrix);
						robotClass.LinkList[i].SimTransListEndF.Add(movingMatrix);
					}
				}
			}
		}		
	}
}
