using Tao.OpenGl;
using System.Resources;


namespace RAGeometry
{
	/// <summary>
	/// A generic interface for a geometric shape that can be drawn (via OpenGL)
	/// </summary>
	public abstract class RAGeometry
	{
        /// <summary>
        /// A virtual method to draw the actual object.
        /// </summary>
		public virtual void Draw()
		{
		}

	}

    /// <summary>
    /// A class to draw a box (for the electronics)
    /// </summary>
    public class RACube : RAGeometry
    {
        // The cube is composed of 6 faces. The base (or defining) size is the distance from the center
        // of the bottom to the outermost surface of the cube, measured along the x or y axis. 

        //  So a cube of "lengthMax" = 60 mm, "widthMax" = 40 mm, and height of 40 mm has an actual length of 120 mm (2 * 
        // lengthMax or 40 mm (2 * widthMax), and a height of 40 (above the z-axis)/

        protected double lengthMax = 60.0;
        /// <summary>
        /// These defaults only apply through the parameterless constructor.
        /// </summary>
        protected double widthMax = 40.0;
        protected double height = 50.0;
        /// <summary>
        /// The maximum length (along the x-axis) of the cube.
        /// </summary>
        public double LengthMax
        {
            get { return lengthMax; }
            set { lengthMax = value; }
        }

        /// <summary>
        /// The maximum width (along the y-axis) of the cube.
        /// </summary>
        public double WidthMax
        {
            get { return widthMax; }
            set { widthMax = value; }
        }

        /// <summary>
        /// The maximum height (along the z-axis) of the cube.
        /// </summary>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="_lengthMax"></param>
        /// <param name="_widthMax"></param>
        /// <param name="_height"></param>
        public RACube(double _lengthMax, double _widthMax, double _height)
        {
            lengthMax = _lengthMax;
            widthMax = _widthMax;
            height = _height;
        }

        /// <summary>
        /// This constructor intiailizes the size members before constructing the object.
        /// </summary>
        public RACube()
        { }

        #region Drawing

        /// <summary>
        /// Draws the cube via OpenGl calls.
        /// </summary>
        public override void Draw()
        {
            // The box is centred on x and y and sits on z = 0. With the defaults 60, 40 and 50 it
            // covers 120 by 80 by 50.
            Gl.glPushMatrix();
            // Every face is one quad of four vertices inside a single glBegin/glEnd. A face added
            // here must also give exactly four vertices, or the quads that follow shift out of
            // step.
            Gl.glBegin(Gl.GL_QUADS);
            // The east face

            Gl.glNormal3d(1, 0, 0);
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);

            // The north face
            Gl.glNormal3d(0, 1, 0);
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);

            // The west face
            Gl.glNormal3d(-1, 0, 0);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);
            Gl.glVertex3d(-lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);

            // The south face
            Gl.glNormal3d(0, -1, 0);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);
            Gl.glVertex3d(lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);

            // The top
            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, widthMax, height);

            // The bottom
            Gl.glNormal3d(0, 0, -1);
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);

            
            
            Gl.glEnd();
            Gl.glPopMatrix();            
        }

        #endregion
    }

    /// <summary>
    /// A box with a rectangular hole through it along z. The outer walls sit at plus and minus
    /// lengthMax and widthMax, the inner walls at plus and minus lengthMin and widthMin. Both run
    /// from z = 0 up to height. The strips only close up when lengthMin &lt; lengthMax and widthMin
    /// &lt; widthMax.
    /// </summary>
    public class RACubeShell : RACube
    {
        /// <summary>
        /// Constructor, assigns minimum and maximum x/y easch of them is the minimum and maximum distance from the orgin on the
        /// xy-axes (plus and minus) to up to the cube surface. The cube is the difference of the large cube defined by the
        /// maximum x/y's minus the smaller cube defined by the minx/max
        /// </summary>
        /// <param name="_lengthMin"></param>
        /// <param name="_lengthMax"></param>
        /// <param name="_widthMin"></param>
        /// <param name="_widthMax"></param>
        /// <param name="_height"></param>
        public RACubeShell(double _lengthMin, double _lengthMax, double _widthMin, double _widthMax, double _height)
        {
            lengthMin = _lengthMin;
            lengthMax = _lengthMax;
            widthMin = _widthMin;
            widthMax = _widthMax;
            height = _height;
        }

        /// <summary>
        /// Leaves lengthMin and widthMin at 0 and keeps the size defaults of RACube. The hole has
        /// no size until the properties are set.
        /// </summary>
        public RACubeShell ()
        {}
        private double lengthMin;
        private double widthMin;
        /// <summary>
        /// Distance from the our origin (0,0,0) to the minimum x-axis lateral surface of the cube.
        /// </summary>
        public double LengthMin
        {
            get { return lengthMin; }
            set { lengthMin = value; }
        }

        /// <summary>
        /// Distance from the our origin (0,0,0) to the minimum y-axis lateral surface of the cube.
        /// </summary>
        public double WidthMin
        {
            get { return widthMin; }
            set { widthMin = value; }
        }
        /// <summary>
        /// Draws the cube shell via OpenGl calls.
        /// </summary>
        public override void Draw()
        {
            Gl.glPushMatrix();
            Gl.glBegin(Gl.GL_QUADS);

            // The west face of the inner cube
            Gl.glNormal3d(-1, 0, 0);
            // The inner walls use the min extents and the same z range as the outer walls, so the
            // hole runs through the full height.
            Gl.glVertex3d(lengthMin, widthMin, 0.0);
            Gl.glVertex3d(lengthMin, widthMin, height);
            Gl.glVertex3d(lengthMin, -widthMin, height);
            Gl.glVertex3d(lengthMin, -widthMin, 0.0);
            // The front (north)  face of the inner cube
            Gl.glNormal3d(0, -1, 0);
            Gl.glVertex3d(lengthMin, widthMin, 0.0);
            Gl.glVertex3d(lengthMin, widthMin, height);
            Gl.glVertex3d(-lengthMin, widthMin, height);
            Gl.glVertex3d(-lengthMin, widthMin, 0.0);

            // The east face of the inner cube
            Gl.glNormal3d(1, 0, 0);
            Gl.glVertex3d(-lengthMin, widthMin, 0.0);
            Gl.glVertex3d(-lengthMin, widthMin, height);
            Gl.glVertex3d(-lengthMin, -widthMin, height);
            Gl.glVertex3d(-lengthMin, -widthMin, 0.0);

            // The back (south) face of the inner cube
            Gl.glNormal3d(0, 1, 0);
            Gl.glVertex3d(lengthMin, -widthMin, 0.0);
            Gl.glVertex3d(lengthMin, -widthMin, height);
            Gl.glVertex3d(-lengthMin, -widthMin, height);
            Gl.glVertex3d(-lengthMin, -widthMin, 0.0);



            // The east face of the outer cube
            Gl.glNormal3d(1, 0, 0); 
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);

            // The north face of the outer cube
            Gl.glNormal3d(0, 1, 0);
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);

            // The west face of the outer cube
            Gl.glNormal3d(-1, 0, 0);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);
            Gl.glVertex3d(-lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);

            // The south face of the  outer cube
            Gl.glNormal3d(0, -1, 0);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);
            Gl.glVertex3d(lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);



            // The floor inside (between the inner and outer cubes)
            Gl.glNormal3d(0, 0, 1);
            // The floor ring is drawn as four quads that do not overlap. Two end strips span the
            // full width at x from lengthMin to lengthMax and from -lengthMax to -lengthMin. Two
            // side strips fill x between -lengthMin and lengthMin, for y between widthMin and
            // widthMax on each side. With lengths 50/60 and widths 30/40, the end strips are 10 by
            // 80 and the side strips are 100 by 10.
            Gl.glVertex3d(lengthMax, widthMax, 0.0);
            Gl.glVertex3d(lengthMin, widthMax, 0.0);
            Gl.glVertex3d(lengthMin, -widthMax, 0.0);
            Gl.glVertex3d(lengthMax, -widthMax, 0.0);

            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(lengthMin, widthMax, 0.0);
            Gl.glVertex3d(lengthMin, widthMin, 0.0);
            Gl.glVertex3d(-lengthMin, widthMin, 0.0);
            Gl.glVertex3d(-lengthMin, widthMax, 0.0);


            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(-lengthMax, widthMax, 0.0);
            Gl.glVertex3d(-lengthMin, widthMax, 0.0);
            Gl.glVertex3d(-lengthMin, -widthMax, 0.0);
            Gl.glVertex3d(-lengthMax, -widthMax, 0.0);

            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(-lengthMin, -widthMax, 0.0);
            Gl.glVertex3d(-lengthMin, -widthMin, 0.0);
            Gl.glVertex3d(lengthMin, -widthMin, 0.0);
            Gl.glVertex3d(lengthMin, -widthMax, 0.0);

            // The top (between the inner and outer cubes)
            Gl.glNormal3d(0, 0, 1);
            // The top ring uses the same four strips as the floor, raised to height.
            Gl.glVertex3d(lengthMax, widthMax, height);
            Gl.glVertex3d(lengthMin, widthMax, height);
            Gl.glVertex3d(lengthMin, -widthMax, height);
            Gl.glVertex3d(lengthMax, -widthMax, height);

            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(lengthMin, widthMax, height);
            Gl.glVertex3d(lengthMin, widthMin, height);
            Gl.glVertex3d(-lengthMin, widthMin, height);
            Gl.glVertex3d(-lengthMin, widthMax, height);


            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(-lengthMax, widthMax, height);
            Gl.glVertex3d(-lengthMin, widthMax, height);
            Gl.glVertex3d(-lengthMin, -widthMax, height);
            Gl.glVertex3d(-lengthMax, -widthMax, height);

            Gl.glNormal3d(0, 0, 1);
            Gl.glVertex3d(-lengthMin, -widthMax, height);
            Gl.glVertex3d(-lengthMin, -widthMin, height);
            Gl.glVertex3d(lengthMin, -widthMin, height);
            Gl.glVertex3d(lengthMin, -widthMax, height);

            Gl.glEnd();            
            Gl.glPopMatrix();            
        }

    }


    /// <summary>
    /// A class to draw cones (e.g., for the axis marker).
    /// </summary>
    public class RAConeForMarker : RAGeometry
    {
        private float radius;
        private float height;
        public RAConeForMarker(float _radius, float _height)
        {
            radius = _radius;
            height = _height;
        }
        public override void Draw()
        {
            // gluCylinder with a top radius of 0 gives a cone. The base at z = 0 is left open, and
            // the point is at height along +z.
            Glu.GLUquadric quad = Glu.gluNewQuadric();
            // The quadric is created fresh on every call, and the finally block frees it even when
            // a GLU call throws.
            try
            {
                Glu.gluQuadricDrawStyle(quad, Glu.GLU_FILL);
                Glu.gluQuadricTexture(quad, Gl.GL_TRUE);
                // Flat normals give every facet a single shade, so the small tip shows sharp
                // edges.
                Glu.gluQuadricNormals(quad, Glu.GLU_FLAT);
                Glu.gluCylinder(quad, radius, 0.0, height, 16, 16);
            }
            finally
            {
                Glu.gluDeleteQuadric(quad);
            }
        }
    }

    /// <summary>
    /// A class to draw a disk. It's simple and basic.
    /// </summary>
    public class RADisk : RAGeometry
    {
        /// <summary>
        /// No constructor sets these, so a plain RADisk has both radii at 0 and draws nothing
        /// visible until OuterRadius is set. An InnerRadius above 0 leaves a hole in the middle.
        /// </summary>
        protected double outerRadius = 0;
        protected double innerRadius = 0;

        public double OuterRadius
        {
            get { return outerRadius; }
            set { outerRadius = value; }
        }
        public double InnerRadius
        {
            get { return innerRadius; }
            set { innerRadius = value; }
        }
        /// <summary>
        /// Draws the top disk of a cylinder.
        /// </summary>
        public override void Draw()
        {
            Glu.GLUquadric quad = Glu.gluNewQuadric();
            try
            {
                Glu.gluQuadricDrawStyle(quad, Glu.GLU_FILL);
                Glu.gluQuadricTexture(quad, Gl.GL_TRUE);
                Glu.gluQuadricNormals(quad, Glu.GLU_SMOOTH);
                // The disk lies in the z = 0 plane of the current matrix, with 64 slices around
                // and 64 rings from the inner to the outer radius.
                Glu.gluDisk(quad, innerRadius, outerRadius, 64, 64);
            }
            finally
            {
                Glu.gluDeleteQuadric(quad);
            }
        }
    }

    /// <summary>
    /// Uses outerRadius from RADisk as its radius. The solid end caps always start at radius 0, so
    /// innerRadius plays no part here.
    /// </summary>
    public class RACylinder : RADisk
    {
        /// <summary>
        /// Used for both the slice count and the stack or ring count of every quadric part.
        /// </summary>
        protected int slices = 32;
        protected double height = 0;

        /// <summary>
        /// The height of the cylinder, i.e., the distance along the z-axis.
        /// </summary>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }

        public RACylinder(double _outerRadius, double _height)
        {
            outerRadius = _outerRadius;
            height = _height;
        }

        /// <summary>
        /// Leaves the radius and height at 0, so nothing is visible until the properties are set.
        /// </summary>
        public RACylinder()
        { }

        /// <summary>
        /// Draws the cylinder, both disks on the top and bottom and the cylindrical wall.
        /// </summary>
        public override void Draw()
        {
            Glu.GLUquadric quad = Glu.gluNewQuadric();
            try
            {
                // The push/pop keeps the move up to the top cap from leaking into whatever the
                // caller draws next.
                Gl.glPushMatrix();
                Glu.gluQuadricDrawStyle(quad, Glu.GLU_FILL);
                Glu.gluQuadricTexture(quad, Gl.GL_TRUE);
                Glu.gluQuadricNormals(quad, Glu.GLU_SMOOTH);
                // Draw the side of the cylinder
                Glu.gluCylinder(quad, outerRadius, outerRadius, height, slices, slices);
                // the bottom
                Glu.gluDisk(quad, 0.0, outerRadius, slices, slices);
                // Move to the top
                Gl.glTranslated(0.0, 0.0, height);
                // Draw the top
                Glu.gluDisk(quad, 0.0, outerRadius, slices, slices);
                Gl.glPopMatrix();
            }
            finally
            {
                Glu.gluDeleteQuadric(quad);
            }
        }

    }

    /// <summary>
    /// A class to draw a cylinder shell (used by the two large cylinders, one for the mirror mounted on a pad,
    /// and the other for the two tubes holding the targets).
    /// </summary>
        public class RACylinderShell : RACylinder
    {
        /// <summary>
        /// The tube runs from z = 0 to height, with walls at innerRadius and outerRadius. The two
        /// ring disks close the ends between them.
        /// </summary>
        public RACylinderShell(double _innerRadius, double _outerRadius, double _height)
        {
            innerRadius = _innerRadius;
            outerRadius = _outerRadius;
            height = _height;
        }

        /// <summary>
        /// Radii and height stay at 0 until the properties are set.
        /// </summary>
        public RACylinderShell()
        { }

        /// <summary>
        /// Draws the cylinder shell, i.e., it draws it as a shell, as opposed to a fully "blocked" cylinder of arbitrary height. The inner radius value
        /// is subtracted from the outer radius value. It also only works for the z-axis as defined along the orign of the x/y coordinates. The two disks at the
        /// base and top of the cylinder are also drawn.
        /// </summary>
        public override void Draw()
        {
            Glu.GLUquadric quad = Glu.gluNewQuadric();
            try
            {
                // The push/pop keeps the move up to the top ring from reaching the caller's
                // matrix.
                Gl.glPushMatrix();
                Glu.gluQuadricDrawStyle(quad, Glu.GLU_FILL);
                Glu.gluQuadricTexture(quad, Gl.GL_TRUE);
                Glu.gluQuadricNormals(quad, Glu.GLU_SMOOTH);
                // Draw the inside of the cylinder
                Glu.gluCylinder(quad, innerRadius, innerRadius, height, slices, slices);
                // Draw the outside side of the cylinder
                Glu.gluCylinder(quad, outerRadius, outerRadius, height, slices, slices);
                // draw the bottom
                Glu.gluDisk(quad, innerRadius, outerRadius, slices, slices);
                // Move to the top
                Gl.glTranslated(0.0, 0.0, height);
                // Draw the top
                Glu.gluDisk(quad, innerRadius, outerRadius, slices, slices);
                Gl.glPopMatrix();
            }
            finally
            {
                Glu.gluDeleteQuadric(quad);
            }
        }

    }

  

    /// <summary>
    /// Draws three coloured axis lines from the origin, red along x, green along y and blue along
    /// z, each ending in a cone tip. The instance Draw and the static Draw produce the same
    /// picture; one takes its sizes from the constructor, the other from its arguments.
    /// </summary>
    public class RAAxes : RAGeometry
    {
        private float axisSize;
        private float lineWidth;

        public RAAxes(float _axisSize, float _lineWidth)
        {
            axisSize = _axisSize;
            lineWidth = _lineWidth;
        }

        /// <summary>
        /// A static method to draw xyz axes (for use in models as "member functions").
        /// </summary>
        /// <param name="_axisSize"></param>
        /// <param name="_lineWidth"></param>
        static public void Draw(float _axisSize, float _lineWidth)
        {
            Gl.glLineWidth(_lineWidth);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glColor3f(1, 0, 0);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(_axisSize, 0, 0);
            Gl.glEnd();
            Gl.glColor3f(0, 1, 0);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(0, _axisSize, 0);
            Gl.glEnd();
            Gl.glColor3f(0, 0, 1);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(0, 0, _axisSize);
            Gl.glEnd();

            // The tip is sized from the line width, not from the axis length: with a line width of
            // 2 the cone has a base radius of 4 and a height of 8 model units. The line width
            // itself is in pixels, so the tip and the line do not scale together when zooming.
            RAConeForMarker axisMarker = new RAConeForMarker(_lineWidth * 2, _lineWidth * 4);
            Gl.glColor3f(1, 0, 0);
            // Each push/pop pair keeps one tip's rotation and translation from adding onto the
            // next tip.
            Gl.glPushMatrix();
            // gluCylinder always builds along +z, so the frame is turned 90 degrees about y, which
            // carries +z onto +x. The translate that follows runs in the turned frame, so it moves
            // the tip out to the end of the x axis. Swapping these two calls would put the tip on
            // the z axis.
            Gl.glRotatef(90, 0, 1, 0);
            Gl.glTranslatef(0, 0, _axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
            Gl.glColor3f(0, 1, 0);
            Gl.glPushMatrix();
            // Turning -90 degrees about x carries +z onto +y, so the tip lands at the end of the
            // green axis.
            Gl.glRotatef(-90, 1, 0, 0);
            Gl.glTranslatef(0, 0, _axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
            Gl.glColor3f(0, 0, 1);
            Gl.glPushMatrix();
            // The z axis needs no rotation, because the cone already points along +z.
            Gl.glTranslatef(0, 0, _axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
        }

        public override void Draw()

        {
            Gl.glLineWidth(lineWidth);
            Gl.glColor3f(1, 0, 0);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(axisSize, 0, 0);
            Gl.glEnd();
            Gl.glColor3f(0, 1, 0);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(0, axisSize, 0);
            Gl.glEnd();
            Gl.glColor3f(0, 0, 1);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(0, 0, axisSize);
            Gl.glEnd();

            // The tip is sized from the line width, as in the static Draw: a line width of 2 gives
            // a base radius of 4 and a height of 8.
            RAConeForMarker axisMarker = new RAConeForMarker(lineWidth * 2, lineWidth * 4);
            Gl.glColor3f(1, 0, 0);
            Gl.glPushMatrix();
            // The turn must come before the translate so that the move runs along x, not along z.
            Gl.glRotatef(90, 0, 1, 0);
            Gl.glTranslatef(0, 0, axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
            Gl.glColor3f(0, 1, 0);
            Gl.glPushMatrix();
            Gl.glRotatef(-90, 1, 0, 0);
            Gl.glTranslatef(0, 0, axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
            Gl.glColor3f(0, 0, 1);
            Gl.glPushMatrix();
            Gl.glTranslatef(0, 0, axisSize);
            axisMarker.Draw();
            Gl.glPopMatrix();
        }
  }
}
