/*
 * Holds a link's mass and the six independent components of its inertia tensor as plain read-write
 * doubles with no checks, so zero, negative or inconsistent values pass through unchanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
    namespace RAModel
{

  [DefaultProperty("Mass")]
  public class RALinkMassProperty
  {
    // Private variables.
    private double mass = 1.0;
    /// <summary>
    /// Defaults are mass 1.0, Ixx 0, Iyy and Izz 0.08333, and zero products of inertia, so a new
    /// instance already carries nonzero mass and inertia before any edit.
    /// </summary>
    private double ixx;
    private double iyy = 0.08333;
    private double izz = 0.08333;
    private double ixy;
    private double iyz;
    private double izx;
  
    // Constructor.
    public RALinkMassProperty()
    {
    }
  public double Mass
    {
    get { return mass; }
    set
    {
     mass = value; 
    }
    }
public double Ixx
    {
    get { return ixx; }
    set
    {
     ixx = value; 
    }
    }
    public double Iyy
    {
    get { return iyy; }
    set
    {
     iyy = value; 
    }
    }
     public double Izz
    {
    get { return izz; }
    set
    {
     izz = value; 
    }
    }
      public double Ixy
    {
    get { return ixy; }
    set
    {
     ixy = value; 
    }
    }
    public double Iyz
    {
    get { return iyz; }
    set
    {
     iyz = value; 
    }
    }
    public double Izx
    {
    get { return izx; }
    set
    {
     izx = value; 
    }
    }
      
  }
}
