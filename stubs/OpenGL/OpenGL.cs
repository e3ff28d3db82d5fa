// Stand-in for the OpenGL wrapper library used by 003's OpenGL.TestGL (a control base class
// BaseGLControl with int device/render context handles DC and RC, and the static GL and WGL
// call sets). Written from TestGL's calls only. On Windows it binds opengl32/gdi32/user32; on
// other systems no context is made (DC and RC stay 0), so TestGL draws nothing.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OpenGL
{
    public class BaseGLControl : UserControl
    {
        protected int DC;
        protected int RC;

        public BaseGLControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque, true);
        }

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!IsWindows) return;
            try
            {
                DC = WGL.GetDC(Handle).ToInt32();
                WGL.PIXELFORMATDESCRIPTOR pfd = new WGL.PIXELFORMATDESCRIPTOR();
                pfd.nSize = (short)Marshal.SizeOf(typeof(WGL.PIXELFORMATDESCRIPTOR));
                pfd.nVersion = 1;
                pfd.dwFlags = WGL.PFD_DRAW_TO_WINDOW | WGL.PFD_SUPPORT_OPENGL | WGL.PFD_DOUBLEBUFFER;
                pfd.cColorBits = 32;
                pfd.cDepthBits = 16;
                int format = WGL.ChoosePixelFormat(DC, ref pfd);
                if (format == 0 || WGL.SetPixelFormat(DC, format, ref pfd) == 0) { DC = 0; return; }
                RC = WGL.wglCreateContext(DC);
                WGL.wglMakeCurrent(DC, RC);
                GL.glEnable(GL.GL_DEPTH_TEST);
                OnSizeChanged(EventArgs.Empty);
            }
            catch (DllNotFoundException)
            {
                DC = RC = 0;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (DC == 0 || RC == 0) return;
            WGL.wglMakeCurrent(DC, RC);
            int h = Math.Max(Height, 1);
            GL.glViewport(0, 0, Width, h);
            GL.glMatrixMode(GL.GL_PROJECTION);
            GL.glLoadIdentity();
            double top = 0.1 * Math.Tan(Math.PI / 8);
            double right = top * Width / h;
            GL.glFrustum(-right, right, -top, top, 0.1, 100.0);
            GL.glMatrixMode(GL.GL_MODELVIEW);
            GL.glLoadIdentity();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (DC == 0 || RC == 0) base.OnPaintBackground(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (RC != 0)
            {
                WGL.wglMakeCurrent(0, 0);
                WGL.wglDeleteContext(RC);
                RC = 0;
            }
            if (DC != 0)
            {
                WGL.ReleaseDC(Handle, new IntPtr(DC));
                DC = 0;
            }
            base.OnHandleDestroyed(e);
        }
    }

    public static class GL
    {
        private const string Lib = "opengl32.dll";
        public const uint GL_COLOR_BUFFER_BIT = 0x00004000;
        public const uint GL_DEPTH_BUFFER_BIT = 0x00000100;
        public const uint GL_TRIANGLES = 0x0004;
        public const uint GL_DEPTH_TEST = 0x0B71;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;

        [DllImport(Lib)] public static extern void glClear(uint mask);
        [DllImport(Lib)] public static extern void glLoadIdentity();
        [DllImport(Lib)] public static extern void glTranslatef(float x, float y, float z);
        [DllImport(Lib)] public static extern void glRotatef(float angle, float x, float y, float z);
        [DllImport(Lib)] public static extern void glBegin(uint mode);
        [DllImport(Lib)] public static extern void glEnd();
        [DllImport(Lib)] public static extern void glColor3f(float r, float g, float b);
        [DllImport(Lib)] public static extern void glVertex3f(float x, float y, float z);
        [DllImport(Lib)] public static extern void glFlush();
        [DllImport(Lib)] public static extern void glEnable(uint cap);
        [DllImport(Lib)] public static extern void glViewport(int x, int y, int width, int height);
        [DllImport(Lib)] public static extern void glMatrixMode(uint mode);
        [DllImport(Lib)] public static extern void glFrustum(double left, double right, double bottom, double top, double zNear, double zFar);
    }

    public static class WGL
    {
        public const int PFD_DOUBLEBUFFER = 0x00000001;
        public const int PFD_DRAW_TO_WINDOW = 0x00000004;
        public const int PFD_SUPPORT_OPENGL = 0x00000020;

        [StructLayout(LayoutKind.Sequential)]
        public struct PIXELFORMATDESCRIPTOR
        {
            public short nSize, nVersion;
            public int dwFlags;
            public byte iPixelType, cColorBits, cRedBits, cRedShift, cGreenBits, cGreenShift, cBlueBits, cBlueShift,
                cAlphaBits, cAlphaShift, cAccumBits, cAccumRedBits, cAccumGreenBits, cAccumBlueBits, cAccumAlphaBits,
                cDepthBits, cStencilBits, cAuxBuffers, iLayerType, bReserved;
            public int dwLayerMask, dwVisibleMask, dwDamageMask;
        }

        [DllImport("opengl32.dll")] public static extern int wglCreateContext(int hdc);
        [DllImport("opengl32.dll")] public static extern int wglDeleteContext(int hglrc);
        [DllImport("opengl32.dll")] public static extern int wglMakeCurrent(int hdc, int hglrc);
        [DllImport("gdi32.dll", EntryPoint = "SwapBuffers")] public static extern int wglSwapBuffers(int hdc);
        [DllImport("gdi32.dll")] public static extern int ChoosePixelFormat(int hdc, ref PIXELFORMATDESCRIPTOR pfd);
        [DllImport("gdi32.dll")] public static extern int SetPixelFormat(int hdc, int format, ref PIXELFORMATDESCRIPTOR pfd);
        [DllImport("user32.dll")] public static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("user32.dll")] public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
    }
}
