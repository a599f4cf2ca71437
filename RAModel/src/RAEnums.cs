namespace RAModel
{
	/// <summary>
	/// What the 3D view marks besides the robot.
	/// </summary>
	public enum MarkerMode {Noting, DHVisualize, EEConfig, LinkConfig}
	
	/// <summary>
	/// Which DH parameter of a link the 3D view animates.
	/// </summary>
	public enum DHVisualize {JointOffset, JointAngle, LinkLength, TwistAngle, All}
	
	/// <summary>
	/// The profile each joint follows from its initial to its final value in forward kinematics.
	/// </summary>
	public enum MotionTrajectory {CYCLOIDAL, CUBIC, COSINE, QUINTIC}
}
