/*
 * Models a robot as joints and links and runs its kinematic and dynamic analyses. Populate3DModel
 * sets each link's frame-0 origin and end pose by chaining the joints' DH transforms. AnalyzeFKin,
 * AnalyzeIDyn and AnalyzeFDyn each reset the per-run lists they own, point their reused analysis
 * object at this robot, and store its result in SimDataExists. Display state such as the current
 * frame, the marker and trace flags, and the selection indices is kept here for callers.
 */
using System.Collections.Generic;
using RAMaths;
using Tao.OpenGl;

namespace RAModel
{
	public class RARobotClass: RAObject
	{
		int dof;
		List<RAJoint> jointList;
		List<RALink> linkList;
		
		int currentFrame;
		bool simDataExists;
		bool showMarker;
		bool showTrace;
		
		int dhVisualizeIndex;
		MarkerMode markerMode;
		int linkConfigIndex;
		int linkConfigRelativeIndex;
		
		RABaseLink baseLink = new RABaseLink();
		RAGravityProperty gravityProperty;
		RASimulationSettings simulationSettings = new RASimulationSettings();
		
		/// <summary>
		/// Each analysis object is created once in the constructor and reused; each Analyze method
		/// sets its RobotClass to this robot before running it.
		/// </summary>
		RAForwardKinematics fKin;
		RAInverseDynamics iDyn;
		RAForwardDynamics fDyn;
		
		List<double> timeList;
		MotionTrajectory motionTrajectory;
		
		#region Properties
		public int DOF {
			get {return dof;}
			set {dof = value;}
		}
		
		public List<RAJoint> JointList {
			get {return jointList;}
			set {jointList = value;}
		}
		
		public List<RALink> LinkList {
			get {return linkList;}
			set {linkList = value;}
		}
		
		public RABaseLink BaseLink {
			get {return baseLink;}
			set {baseLink = value;}
		}
		
		public RASimulationSettings SimulationSettings {
			get {return simulationSettings;}
			set {simulationSettings = value;}
		}
		
		public int CurrentFrame {
			get {return currentFrame;}
			set {currentFrame = value;}
		}
		
		public bool SimDataExists {
			get {return simDataExists;}
			set {simDataExists = value;}
		}
		
		public bool ShowMarker {
			get {return showMarker;}
			set {showMarker = value;}
		}
		
		public bool ShowTrace {
			get {return showTrace;}
			set {showTrace = value;}
		}
		
		public int DHVisualizeIndex {
			get {return dhVisualizeIndex;}
			set {dhVisualizeIndex = value;}
		}
		
		public MarkerMode MarkerMode {
			get {return markerMode;}
			set {markerMode = value;}
		}
		
		public int LinkConfigIndex {
			get {return linkConfigIndex;}
			set {linkConfigIndex = value;}
		}
		
		public int LinkConfigRelativeIndex {
			get {return linkConfigRelativeIndex;}
			set {linkConfigRelativeIndex = value;}
		}
		
		public RAGravityProperty GravityProperty {
			get {return gravityProperty;}
			set {gravityProperty = value;}
		}
		
		public List<double> TimeList {
			get {return timeList;}
			set {timeList = value;}
		}
		
		public MotionTrajectory MotionTrajectory {
			get {return motionTrajectory;}
			set {motionTrajectory = value;}
		}
		#endregion
		
		public RARobotClass() {
			jointList = new List<RAJoint>();
			linkList = new List<RALink>();
			gravityProperty = new RAGravityProperty();
			fKin = new RAForwardKinematics();
			iDyn = new RAInverseDynamics();
			fDyn = new RAForwardDynamics();
		}
		/// <summary>
		/// Each link's origin is the product of all earlier joints' frame-0 transforms, and its end
		/// adds its own joint: link 0 gets identity and T0, and link 1 gets T0 and T0·T1. Frame 0
		/// of GetLinkTransformations copies these values.
		/// </summary>
		public void Populate3DModel() {
			baseLink.Populate3DModel();
			
			Matrix prevMatrix = new Matrix(4, 4);
			prevMatrix.SetIdentity();

			Matrix movingMatrix = new Matrix(4, 4);
			movingMatrix.SetIdentity();
			
			Matrix dhMatrix;
			foreach (RALink iLink in linkList) {
				iLink.Populate3DModel();
				
				prevMatrix = movingMatrix;
				
				dhMatrix = iLink.PreviousJoint.GetDHTransf(0);
				
				//moving matrix updated
				movingMatrix = movingMatrix * dhMatrix;
				
				iLink.Transformation = prevMatrix;
				iLink.TransEndF = movingMatrix;
			}
		}
		
		public bool AnalyzeFKin() {
			timeList = new List<double>();
			// Sample times include both ends: Time_Span 2 and No_Of_Steps 4 give a step of 0.5 and
			// five times, 0, 0.5, 1, 1.5 and 2.
			double step = simulationSettings.Time_Span/simulationSettings.No_Of_Steps;
			for(int i = 0; i < simulationSettings.No_Of_Steps + 1; i++)
			{
				timeList.Add(i * step);
			}
			
			fKin.RobotClass = this;
			simDataExists = fKin.Analyze();
			
			return simDataExists;
		}
		
		public bool AnalyzeIDyn() {
			iDyn.RobotClass = this;
			
			// Force lists start empty on each run so values from an earlier run are not kept;
			// timeList is left as it is.
			foreach (RAJoint iJoint in jointList) {
				iJoint.GenForceList = new List<double>();
			}
			
			simDataExists = iDyn.Analyze();
			return simDataExists;
		}
		
		public bool AnalyzeFDyn() {
			
			fDyn.RobotClass = this;
			// Unlike AnalyzeIDyn, this method replaces the time list with an empty one before the
			// run.
			timeList = new List<double>();
			
			foreach (RAJoint iJoint in jointList) {
				iJoint.JVList = new List<double>();
				iJoint.VelocityList = new List<double>();
				iJoint.AccelerationList = new List<double>();
			}
			simDataExists = fDyn.Analyze();
			return simDataExists;
		}
	}
}
