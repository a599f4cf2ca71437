using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using RAMaths;
using RAGeometry;
using OpenGL = Tao.OpenGl.Gl;

namespace RAModel
{
  /// <summary>
  /// This class represents a revolut link which has a 3D model.
  /// </summary>
  /// <remarks>
  /// The model is an 3D STL file which contains only triangles.
  /// </remarks>
  public class RAVirtualRobotLinkRX : RALinkRR
  {
    // Private variables.
    private Matrix transF;       // A dummy matrix for inverse k.
    /// <summary>
    /// Path of an ASCII STL file; binary STL is rejected by ReadSTL.
    /// </summary>
    string fileName;          // STL file loaded into this variable.
    double scale;             // Scale of the STL object.
    List<Triangle> trianglesList = new List<Triangle>();  // List of Triangles used to populate the STL object.

    // Public accessor to the local transformation matrix (dummy) for the tip.
    public Matrix TransF { get { return transF; } set { transF = value; } }

    // Constructor.
    /// <summary>
    /// Constructor initialisation.
    /// </summary>
    /// <param name="_prevJoint"> The previous Joint.</param>
    /// <param name="_nextJoint"> The next Joint.</param>
    /// <param name="_color"> The colour of the link.</param>
    /// <param name="_fileName">The STL file.</param>
    /// <param name="_scale">The scale of the STL object </param>
    public RAVirtualRobotLinkRX(RAJoint _prevJoint, RAJoint _nextJoint, Color _color, string _fileName, double _scale)
    {
      previousJoint = _prevJoint;
      nextJoint = _nextJoint;
      // assign the colour
      linkGraphicProperty.Color = _color;
      fileName = _fileName;
      // Scale multiplies vertices only; normals are read unscaled.
      scale = _scale;

      // Initialise the list of triangle.
      trianglesList = new List<Triangle>();
    }


    /// <summary>
    /// Load and populate the 3D model from the STL file and store the model in an OpenGL display list. 
    /// </summary>
    internal override void Populate3DModel()
    {
      // Read the STL file. 
      bool _successFull = ReadSTL();

      // The following code is executed only when the reading of the STL file was succesfull.
      if (_successFull && trianglesList.Count > 0)
      {
        // Update the DH parameters from the previous joint.
        UpdateDH();
        // Initialise one openGL list.
        callListID = OpenGL.glGenLists(1);
        // Jump to the origin.
        OpenGL.glLoadIdentity();
        // Populate the list.
        OpenGL.glNewList(callListID, OpenGL.GL_COMPILE);
        // Use color from the link propery.
        float[] _tempC = linkGraphicProperty.GetColorVector();
        // Colour is fixed when the list is compiled, so later colour changes are not shown until
        // it is rebuilt.
        OpenGL.glColor3fv(_tempC);
        OpenGL.glBegin(OpenGL.GL_TRIANGLES);
        // Loop over all triangles, 
        foreach (Triangle _tri in trianglesList)
        {
          // Draw the normal vector
          OpenGL.glNormal3d(_tri.Normal.X, _tri.Normal.Y, _tri.Normal.Z);
          // Draw the 3 vertice of the triangle
          OpenGL.glVertex3d(_tri.VectorA.X, _tri.VectorA.Y, _tri.VectorA.Z);
          OpenGL.glVertex3d(_tri.VectorB.X, _tri.VectorB.Y, _tri.VectorB.Z);
          OpenGL.glVertex3d(_tri.VectorC.X, _tri.VectorC.Y, _tri.VectorC.Z);
        }
        OpenGL.glEnd();
        OpenGL.glEndList();
      }
    }

    // Read the STL file and populate the triangles list.
    private bool ReadSTL()
    {

      // The finally block closes the reader, whether the file is read, rejected or fails.
      StreamReader sr = null;
      try
      {

        sr = new StreamReader(fileName);
        string _line;
        _line = sr.ReadLine();
        // An empty file makes ReadLine return null, the Trim throws, and the catch returns false.
        _line = _line.Trim();

        // Check if this STL file is in ascii format. 
        _line = _line.ToLower();
        if (_line.StartsWith("solid") == false)
        {
          // if the file is not in ascii format, return false.
          return false;
        }

        // Replaces any previous mesh, so reloading does not duplicate triangles.
        trianglesList = new List<Triangle>();
        Triangle _t;
        Vector _normal, _vector1, _vector2, _vector3;
        // Read until to the end of file.
        while ((_line = sr.ReadLine()) != null)
        {
          _line = _line.Trim();
          // Compared after Trim but without lower-casing, unlike the header check.
          if (_line.StartsWith("endsolid"))
            break;
          // Check if this an facet description.
          if (_line.StartsWith("facet"))
          {
            // Populate the normal
            PopulateNormal(_line, out _normal);

            // Skip the next line "outer loop".
            _line = sr.ReadLine();
            // Populate Vertex 1.
            _line = sr.ReadLine();
            // Assumes exactly "outer loop", three vertex lines, "endloop", "endfacet" after each
            // facet line; any other layout breaks parsing or throws.
            PopulateVertex(_line, out _vector1);
            // Populate Vertex 2.
            _line = sr.ReadLine();
            PopulateVertex(_line, out _vector2);
            // Populate Vertex 3.
            _line = sr.ReadLine();
            PopulateVertex(_line, out _vector3);

            // skip the end loop and end facet.
            _line = sr.ReadLine();
            _line = sr.ReadLine();

            // Initialise the triangle
            _t = new Triangle(_normal, _vector1, _vector2, _vector3);
            trianglesList.Add(_t);
          }
        }
        return true;
      }
      catch (Exception err)
      {
        MessageBox.Show("STLReaderError!" + err.ToString());
        return false;
      }
      finally
      {
        if (sr != null)
          sr.Close();
      }
    }

    // Read a vertex line, and populate the vector.
    private void PopulateVertex(string _line, out Vector _vertex)
    {
      // Get rid of the unnecessary spaces
      _line = _line.Trim();
      Regex whitespace = new Regex(@"\s+");
      string _easyLine = whitespace.Replace(_line, " ");
      string[] _tokens = _easyLine.Split(' ');
      // Token 0 is the word "vertex", so coordinates are tokens 1 to 3.
      _vertex = new Vector(Convert.ToDouble(_tokens[1], CultureInfo.InvariantCulture) * scale,
       Convert.ToDouble(_tokens[2], CultureInfo.InvariantCulture) * scale,
       Convert.ToDouble(_tokens[3], CultureInfo.InvariantCulture) * scale);
    }

    // Read the normal line, and populate the vector.
    private void PopulateNormal(string _line, out Vector _normal)
    {
      // Whitespace runs collapse to one space; "facet normal nx ny nz" gives the normal in tokens
      // 2 to 4.
      Regex whitespace = new Regex(@"\s+");
      string _easyLine = whitespace.Replace(_line, " ");

      // Get rid of the unneccessary spaces.
      _easyLine.Trim();
      string[] _tokens = _easyLine.Split(' ');
      _normal = new Vector(Convert.ToDouble(_tokens[2], CultureInfo.InvariantCulture), Convert.ToDouble(_tokens[3], CultureInfo.InvariantCulture), Convert.ToDouble(_tokens[4], CultureInfo.InvariantCulture));
    }


    // Drawing function.
    internal override void Draw(int _frame)
    {
      // Frame 0 draws at the interactive pose; other frames use the stored simulation pose.
      if (_frame == 0)
      {
        // Graphic frame. 
        OpenGL.glPushMatrix();
        float[] _tempEndTransF = new float[16];
        // The matrix is copied under the lock because another thread may update it.
        lock (matrixLock)
        { transEndF.GetColumnMajor(_tempEndTransF); }
        OpenGL.glMultMatrixf(_tempEndTransF);
        // Draw the callList
        OpenGL.glCallList(callListID);
        OpenGL.glPopMatrix();
      }
      else
      {
        OpenGL.glPushMatrix();
        // Simulation frame
        float[] _tempEndTransSim = new float[16];
        lock (matrixLock)
        {
          try
          {
            // If the frame is missing, the array stays zero and the mesh is drawn with an all-zero
            // matrix.
            simTransListEndF[_frame].GetColumnMajor(_tempEndTransSim);
          }
          catch (Exception)
          {
            // This may happen if the simulation file mismatched with the loaded robot.
          }
        }
        OpenGL.glMultMatrixf(_tempEndTransSim);
        // Draw the callList
        OpenGL.glCallList(callListID);
        OpenGL.glPopMatrix();
      }
    }
  }
}
