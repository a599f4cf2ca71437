/*
 * Holds the gravity vector as three plain doubles, defaulting to (0, -9.81, 0); RALinkRR negates
 * these components to seed the first link's bottom twist rate for inverse dynamics.
 */
using System.ComponentModel;
using System.Windows.Forms;
    namespace RAModel
{

  [DefaultProperty("Gx")]
  public class RAGravityProperty
  {
    // Private variables.
    private double gx=0;
    private double gy = -9.81;
    private double gz=0;
    public double Gx
    {
      get { return gx; }
      set
      {
        gx = value;
      }
    }
   public double Gy
    {
      get { return gy; }
      set
      {
        gy = value;
      }
    }
     public double Gz
    {
      get { return gz; }
      set
      {
        gz = value;
      }
    }
 
    // Constructor.
    public RAGravityProperty()
    {
    }
  }
}
