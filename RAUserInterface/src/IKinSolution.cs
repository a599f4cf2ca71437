using System;
using System.Collections.Generic;
using System.Linq;

namespace RAUserInterface
{
    /// <summary>
    /// This class contains the necessary info about a one solution obtained from IKin equations.
    /// </summary>
    public class IKinSolution
    {
        /// <summary>
        /// Access type: Property
        /// Index of the solution
        /// </summary>
        private int index;
        /// <summary>
        /// Fixed at construction; there is no setter.
        /// </summary>
        public int Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// Access type: Property
        /// List of joint angles (of type double)
        /// </summary>
        private List<double>    jointValueList;
        /// <summary>
        /// The getter returns the live list, so callers can add joint values in place. The setter
        /// replaces the list reference.
        /// </summary>
        public List<double> JointValueList
        {
            get { return jointValueList; }
            set
            {
                jointValueList = value;
            }
        }

        /// <summary>
        ///  Access Type: Property
        ///  bool type variable to keep track whether the IKin solution is valid or not
        /// </summary>
        private bool isValid;
        /// <summary>
        /// Stays false until a caller sets it.
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
            set
            {
                isValid = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="_index">Index of the IKin solution</param>
        public IKinSolution(int _index)
        {
            index = _index;
            // Starts as an empty list so joint values can be added without creating one first.
            jointValueList = new List<double>();
        }
    }
}
