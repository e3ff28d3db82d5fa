/*
 * Draws four coloured triangles into an OpenGL control and turns them about the vertical axis by
 * an amount that grows with the time elapsed between paints.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OpenGL
{
	public class TestGL : BaseGLControl
	{
        private System.ComponentModel.Container components = null;
        bool direction;
        /// <summary>
        /// Holds DateTime.Now.Ticks from the previous paint; zero means no paint has happened yet,
        /// so the first paint measures an elapsed time of zero.
        /// </summary>
        private long lastMs;
        private float angle;

        public TestGL(bool direction)
		{
            InitializeComponent();
            this.direction = direction;
            this.KeyPress += new KeyPressEventHandler(TestGL_KeyPress);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

		protected override void OnPaint(PaintEventArgs e)
		{
			float floatTranslateLoop = 0.0f;
			float floatRotateLoop = 0.0f;

			// Paint nothing while either the device context or the rendering context is zero.
			if(DC == 0 || RC == 0)
				return;

			if(lastMs == 0)
				lastMs = System.DateTime.Now.Ticks;

			long thisMs = System.DateTime.Now.Ticks;
			long speed,difference=0;
			speed = thisMs - lastMs;
			// Ticks are 100 ns units, so dividing by 10000 gives whole milliseconds; for example,
			// 165000 ticks become 16 ms.
			difference = speed/10000;
			lastMs = thisMs;

			//  Make the RC the current one.
			WGL.wglMakeCurrent(DC, RC);

			//  Clear the color and depth buffers.
			GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);

			//  Load the identity matrix.
			GL.glLoadIdentity();

			//  Translate.
			GL.glTranslatef(0.0f, 0.0f, (float)-6.0f);
			GL.glRotatef(angle, 0f, 1f, 0f);

			for(floatTranslateLoop = 0; floatTranslateLoop < 2; floatTranslateLoop++)
			{
				// These rotations build on each other, so each of the four triangles faces a
				// different direction.
				GL.glRotatef(90, 0f, 1f, 0f);
				GL.glRotatef(180, 1f, 0f, 0f);
				for(floatRotateLoop = 0; floatRotateLoop < 2; floatRotateLoop++)
				{
					GL.glRotatef(180, 0f, 1f, 0f);

					//  Draw a triangle.
					GL.glBegin(GL.GL_TRIANGLES);
					GL.glColor3f(1f, 0f, 0f);
					GL.glVertex3f( 0.0f,  1.0f, 0.0f);
					GL.glColor3f(0f, 1f, 0f);
					GL.glVertex3f(-1.0f, -1.0f, 1.0f);
					GL.glColor3f(0f, 0f, 1f);
					GL.glVertex3f( 1.0f, -1.0f, 1.0f);
					GL.glEnd();
				}
			}
			GL.glFlush();

			//  Swap the buffers.
			WGL.wglSwapBuffers(DC);

			// Adds a fifth of a degree per millisecond, so 16 ms adds 3.2 degrees; the new angle
			// is applied by glRotatef on the next paint.
			angle += difference / 5f;
		}

        private void TestGL_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

	}
}
