/*
 * Gives the rest of the program a small set of window calls that work on Windows and elsewhere.
 * Each public method checks IsWindows and then either calls the user32 export declared at the
 * bottom of the class or answers using Windows Forms objects of this process. The fallbacks reach
 * only windows owned by this program, found through Control.FromHandle and Form.ActiveForm.
 * BeginPaint and EndPaint call user32 on every platform.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
	/// <summary>
	/// Вызовы Win32 API. На Windows идут в user32/kernel32; где этих библиотек нет (Mono на Linux),
	/// отвечают средствами Windows Forms.
	/// </summary>
	public static class Win32
	{
		/// <summary>
		/// Sequential layout of four ints, in the order of the native RECT structure, so it can be
		/// passed by ref to user32.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct PAINTSTRUCT
		{
			/// <summary>
			/// Fields follow the native PAINTSTRUCT order, with rgbReserved marshalled as an inline
			/// array of exactly 32 bytes.
			/// </summary>
			public IntPtr hdc;
			public bool fErase;
			public RECT rcPaint;
			public bool fRestore;
			public bool fIncUpdate;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] rgbReserved;
		}

		/// <summary>
		/// Only the Win32NT platform uses user32; every other platform takes the Windows Forms
		/// paths.
		/// </summary>
		static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

		/// <summary>
		/// Миллисекунды с момента запуска системы.
		/// </summary>
		public static uint GetTickCount()
		{
			// TickCount is a signed int; the unchecked cast keeps counting past int.MaxValue
			// instead of going negative, for example -1 becomes 4294967295.
			return (uint)Environment.TickCount;
		}

		public static bool SetForegroundWindow(IntPtr hWnd)
		{
			if (IsWindows) return NativeSetForegroundWindow(hWnd);
			// Without user32 only a Form of this process can be brought forward; any other handle
			// returns false.
			Form form = Control.FromHandle(hWnd) as Form;
			if (form == null) return false;
			form.Activate();
			return true;
		}

		public static IntPtr SetFocus(IntPtr hWnd)
		{
			if (IsWindows) return NativeSetFocus(hWnd);
			// The previously focused handle is taken before focus moves, as the native call
			// returns it.
			IntPtr previous = GetFocusedHandle();
			Control control = Control.FromHandle(hWnd);
			// Окно, получив фокус, передаёт его своему активному элементу, как в Windows.
			while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null) control = ((ContainerControl)control).ActiveControl;
			if (control != null) control.Focus();
			return previous;
		}

		public static IntPtr GetForegroundWindow()
		{
			if (IsWindows) return NativeGetForegroundWindow();
			Form form = Form.ActiveForm;
			// Only forms of this application count; with none active, IntPtr.Zero is returned.
			return form == null ? IntPtr.Zero : form.Handle;
		}

		/// <summary>
		/// Идентификатор потока, создавшего окно. Без user32 окна этого процесса принадлежат
		/// потоку интерфейса, который и спрашивает.
		/// </summary>
		public static IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId)
		{
			if (IsWindows) return NativeGetWindowThreadProcessId(hWnd, lpdwProcessId);
			// lpdwProcessId is not written on this path, and a handle that is not a control of
			// this process gives IntPtr.Zero.
			if (hWnd == IntPtr.Zero || Control.FromHandle(hWnd) == null) return IntPtr.Zero;
			// This is the managed id of the calling thread, not a native thread id.
			return new IntPtr(System.Threading.Thread.CurrentThread.ManagedThreadId);
		}

		public static bool GetWindowRect(IntPtr hWnd, ref RECT rect)
		{
			if (IsWindows) return NativeGetWindowRect(hWnd, ref rect);
			Control control = Control.FromHandle(hWnd);
			if (control == null) return false;
			// A top-level control's Bounds are already in screen coordinates, while a child's are
			// relative to its parent; for example, a child at 10,20 of size 100x50 inside a parent
			// whose client area starts at screen 300,200 gives Left 310, Top 220, Right 410,
			// Bottom 270.
			Rectangle r = control.Parent == null ? control.Bounds : control.Parent.RectangleToScreen(control.Bounds);
			rect.Left = r.Left; rect.Top = r.Top; rect.Right = r.Right; rect.Bottom = r.Bottom;
			return true;
		}

		/// <summary>
		/// Без user32 область обновления неизвестна: возвращает 0, и рисование идёт обычным путём.
		/// </summary>
		public static int GetUpdateRect(IntPtr hWnd, ref RECT rect, bool bErase)
		{
			if (IsWindows) return NativeGetUpdateRect(hWnd, ref rect, bErase);
			// Zero means there is no update region, so callers fall back to their ordinary
			// painting.
			return 0;
		}

		public static IntPtr BeginPaint(IntPtr hWnd, ref PAINTSTRUCT ps)
		{
			return NativeBeginPaint(hWnd, ref ps);
		}

		public static bool EndPaint(IntPtr hWnd, ref PAINTSTRUCT ps)
		{
			return NativeEndPaint(hWnd, ref ps);
		}

		/// <summary>
		/// Работает ли программа в сеансе удалённого рабочего стола.
		/// </summary>
		public static bool IsRemoteSession()
		{
			return SystemInformation.TerminalServerSession;
		}

		static IntPtr GetFocusedHandle()
		{
			Form form = Form.ActiveForm;
			if (form == null) return IntPtr.Zero;
			Control c = form.ActiveControl;
			// Falls back to the form's own handle when no control inside it is active.
			return c == null ? form.Handle : c.Handle;
		}

		/// <summary>
		/// EntryPoint maps each Native method to the user32 export of the same name without the
		/// prefix.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
		static extern bool NativeSetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint = "SetFocus")]
		static extern IntPtr NativeSetFocus(IntPtr hWnd);
		[DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
		static extern IntPtr NativeGetForegroundWindow();
		[DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
		static extern IntPtr NativeGetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);
		[DllImport("user32.dll", EntryPoint = "GetWindowRect")]
		static extern bool NativeGetWindowRect(IntPtr hWnd, ref RECT rect);
		[DllImport("user32.dll", EntryPoint = "GetUpdateRect")]
		static extern int NativeGetUpdateRect(IntPtr hWnd, ref RECT rect, bool bErase);
		[DllImport("user32.dll", EntryPoint = "BeginPaint")]
		static extern IntPtr NativeBeginPaint(IntPtr hWnd, ref PAINTSTRUCT ps);
		[DllImport("user32.dll", EntryPoint = "EndPaint")]
		static extern bool NativeEndPaint(IntPtr hWnd, ref PAINTSTRUCT ps);
	}
}
