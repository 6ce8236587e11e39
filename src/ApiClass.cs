/*
 * Gives one static API over native hardware routines (general-purpose inputs and outputs, a
 * watchdog, bypass pair settings, and an LCD module with a keypad). Each routine exists in two
 * native libraries, one per operating system. Every public method reads the WindowsOS flag on each
 * call and forwards its arguments unchanged to the matching private P/Invoke declaration for
 * Windows or Linux, returning the native result as is. lib_init is the only wrapper that
 * interprets a result: it turns any nonzero native code into -1 after showing a message box.
 * Because the flag is read per call, it has to hold the intended value before lib_init and keep it
 * through lib_close; otherwise later calls go to the library that lib_init did not call.
 */
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System;

namespace TestUtility
{
	public partial class ApiClass
    {
        /// <summary>
        /// Selects the native library for every wrapper and defaults to the Windows side. Nothing
        /// in this class changes it, so a Linux run depends on the caller setting it to false
        /// before the first call. As a public mutable static, it is shared by all callers and
        /// threads.
        /// </summary>
        public static bool WindowsOS = true;

        /// <summary>
        /// The runtime loads this library only on the first call to one of the linux_ externs, not
        /// at startup. While WindowsOS stays true none of them is called, so a missing Linux
        /// library raises no error on Windows.
        /// </summary>
        private const String LINUX_LIB_NAME = "libw83627.so";
        /// <summary>
        /// Loaded the same lazy way. If the file can't be found, the first windows_ call throws
        /// DllNotFoundException instead of returning an error code, and lib_init does not catch it.
        /// </summary>
        private const String WINDOWS_LIB_NAME = "GallerenLib.dll";
        // cursor action definitions
        public const int HOME      = 1;
        /// <summary>
        /// The cursor action values run from 1 to 4, starting with HOME above. They reuse the same
        /// numbers as the keypad values UP to LEFT, so an int alone doesn't tell which set it
        /// belongs to; the call it is passed to or returned from decides.
        /// </summary>
        public const int MOVERIGHT = 2;
        public const int MOVELEFT  = 3;
        public const int MOVEBACK  = 4;
        // keypad key definitions
        public const int UP    = 1;
        /// <summary>
        /// UP=1 through LEFT=4 overlap numerically with HOME through MOVEBACK, so comparing a key
        /// against HOME compiles and matches UP. NONE=0 is the only value in this set outside 1 to
        /// 4.
        /// </summary>
        public const int DOWN  = 2;
        public const int RIGHT = 3;
        public const int LEFT  = 4;
        public const int NONE  = 0;
        //Model Parameter
        public const int CHARMODE = 5;
        /// <summary>
        /// CHARMODE and GRAPHICMODE are numbered 5 and 6, outside both 0 to 4 sets above, so they
        /// never collide with a cursor or key value.
        /// </summary>
        public const int GRAPHICMODE = 6;

        [DllImport(LINUX_LIB_NAME, EntryPoint = "libw83627_init", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int libw83627_init();
        /// <summary>
        /// The managed name differs from the export name so it doesn't clash with the public
        /// lib_init wrapper, which has the same parameterless int signature. The Linux side exports
        /// its init under a different entry name from Windows, while the other pairs share one
        /// entry name.
        /// </summary>
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "lib_init", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int windows_lib_init();
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_gpi_status", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int linux_get_gpi_status(int pin);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_gpi_status", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int windows_get_gpi_status(int pin);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_gpo_status", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int linux_get_gpo_status(int pin);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_gpo_status", CallingConvention = CallingConvention.Cdecl)] 
        private static extern int windows_get_gpo_status(int pin);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_gpo", CallingConvention = CallingConvention.Cdecl)] 
        private static extern void linux_set_gpo(int pin,int value);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_gpo", CallingConvention = CallingConvention.Cdecl)] 
        private static extern void windows_set_gpo(int pin,int value);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "wdt_start", CallingConvention = CallingConvention.Cdecl)]
        private static extern void linux_wdt_start(int _timevalue);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_start", CallingConvention = CallingConvention.Cdecl)]
        private static extern void windows_wdt_start(int _timevalue);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_wdt_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_wdt_count();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_wdt_count", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_wdt_count();
        [DllImport(LINUX_LIB_NAME, EntryPoint = "wdt_stop", CallingConvention = CallingConvention.Cdecl)]
        private static extern void linux_wdt_stop();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_stop", CallingConvention = CallingConvention.Cdecl)]
        private static extern void windows_wdt_stop();
        /// <summary>
        /// The sbyte array is passed as a pointer to its first element for the native side to fill.
        /// CharSet.Ansi has no effect on an sbyte array, and no length goes with it, so the buffer
        /// size is set only by what the caller allocates.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_bypass_firmware_ver", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_bypass_firmware_ver(sbyte[] ver);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_bypass_firmware_ver", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_bypass_firmware_ver(sbyte[] ver);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_bypass_wdt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_set_bypass_wdt(int pair, int time);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_bypass_wdt", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_set_bypass_wdt(int pair, int time);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_bypass_wdt_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_set_bypass_wdt_action(int pair, int action);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_bypass_wdt_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_set_bypass_wdt_action(int pair, int action);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_bypass_wdt_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_bypass_wdt_action(int pair);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_bypass_wdt_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_bypass_wdt_action(int pair);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_bypass_poweron_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_set_bypass_poweron_action(int pair, int action);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_bypass_poweron_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_set_bypass_poweron_action(int pair, int action);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_bypass_poweron_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_bypass_poweron_action(int pair);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_bypass_poweron_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_bypass_poweron_action(int pair);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_bypass_poweroff_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_set_bypass_poweroff_action(int pair, int action);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_bypass_poweroff_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_set_bypass_poweroff_action(int pair, int action);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_bypass_poweroff_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_bypass_poweroff_action(int pair);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_bypass_poweroff_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_bypass_poweroff_action(int pair);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_bypass_current_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_set_bypass_current_action(int pair, int action);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_bypass_current_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_set_bypass_current_action(int pair, int action);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_bypass_current_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_get_bypass_current_action(int pair);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_bypass_current_action", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_get_bypass_current_action(int pair);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "displayLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_displayLcm(int mode);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "displayLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_displayLcm(int mode);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "setPositionLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_setPositionLcm(int row, int column);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "setPositionLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_setPositionLcm(int row, int column);
		/// <summary>
		/// The ref int parameters pass the addresses of the caller's two ints, so the native call
		/// can write values straight back into them.
		/// </summary>
		[DllImport(LINUX_LIB_NAME, EntryPoint = "getPositionLcm", CallingConvention = CallingConvention.Cdecl)]
		private static extern int linux_getPositionLcm(ref int row,ref int column);
		[DllImport(WINDOWS_LIB_NAME, EntryPoint = "getPositionLcm", CallingConvention = CallingConvention.Cdecl)]
		private static extern int windows_getPositionLcm(ref int row,ref int column);
		[DllImport(LINUX_LIB_NAME, EntryPoint = "cursorLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_cursorLcm(int mode);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "cursorLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_cursorLcm(int mode);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "cursorActionLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_cursorActionLcm(int type);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "cursorActionLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_cursorActionLcm(int type);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "clrscrLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_clrscrLcm();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "clrscrLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_clrscrLcm();
        /// <summary>
        /// With CharSet.Ansi, the StringBuilder is marshaled as an in/out single-byte character
        /// buffer. length travels as a separate argument and is not compared with info anywhere in
        /// this class.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "showLcm", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_showLcm(int length, System.Text.StringBuilder info);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "showLcm", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_showLcm(int length, System.Text.StringBuilder info);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "getKeyLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_getKeyLcm();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "getKeyLcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_getKeyLcm();
        [DllImport(LINUX_LIB_NAME, EntryPoint = "getLcmMode", CallingConvention = CallingConvention.Cdecl)]
        private static extern int linux_getLcmMode();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "getLcmMode", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_getLcmMode();
        /// <summary>
        /// As with the firmware version call, the byte array goes across as a pointer with no size
        /// attached. Here the native call also returns nothing, so the array contents are the only
        /// output.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "getLCMPICVER", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void linux_getLCMPICVER(byte[] ver);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "getLCMPICVER", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void windows_getLCMPICVER(byte[] ver);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "setBacklight", CallingConvention = CallingConvention.Cdecl)]
        private static extern int  linux_setBacklight(int mode);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "setBacklight", CallingConvention = CallingConvention.Cdecl)]
        private static extern int windows_setBacklight(int mode);
        /// <summary>
        /// Each call carries one byte of data for one x, y position, so filling an area takes one
        /// native call per byte.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "graphicwritelcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern void linux_graphicwritelcm(int x, int y, byte data);
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "graphicwritelcm", CallingConvention = CallingConvention.Cdecl)]
        private static extern void windows_graphicwritelcm(int x, int y, byte data);
        [DllImport(LINUX_LIB_NAME, EntryPoint = "lib_close", CallingConvention = CallingConvention.Cdecl)] 
        private static extern void linux_lib_close();
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "lib_close", CallingConvention = CallingConvention.Cdecl)]  
        private static extern void windows_lib_close();

        /* Public function */
        public static int lib_init()
        {
			// Only this wrapper checks a native result. A 0 from either library passes through as
			// 0, and any other code is replaced by -1 after a message box, so the native code
			// itself is lost.
			if (WindowsOS) {
				if (windows_lib_init() == 0)
				{
					return 0;
				}
				else
				{
					// MessageBox.Show is modal, so lib_init does not return until the user closes
					// the box. It also ties this class to Windows Forms on both systems.
					MessageBox.Show("Please Enable Windows Test Mode");
					return -1;
				}
			}
			// Reached only when WindowsOS is false, because the Windows branch returns in both of
			// its cases.
			if (libw83627_init() == 0) {
				return 0;
			} else {
				// Gives the same -1 as the Windows branch, so the return value alone doesn't show
				// which system failed; only the message text differs.
				MessageBox.Show ("Please Check You are root");
				return -1;
			}
        }

        /// <summary>
        /// Like every wrapper below, this one passes the pin number to native code with no range
        /// check and returns the native status unchanged.
        /// </summary>
        public static int get_gpi_status(int pin)
        {
            if (WindowsOS)
            {
                return windows_get_gpi_status(pin);
            }
            else
            {
                return linux_get_gpi_status(pin);
            }
        }

        public static int get_gpo_status(int pin)
        {
            if (WindowsOS)
            {
                return windows_get_gpo_status(pin);
            }
            else
            {
                return linux_get_gpo_status(pin);
            }
        }

        /// <summary>
        /// The native call is void on both sides, so a failed write gives the caller no status.
        /// get_gpo_status is the only call here that reads an output pin back.
        /// </summary>
        public static void set_gpo(int pin, int value)
        {
            if (WindowsOS)
            {
                windows_set_gpo(pin, value);
            }
            else
            {
                linux_set_gpo(pin, value);
            }
        }
     

        /// <summary>
        /// The timeout value is passed through untouched; its unit and valid range are decided
        /// entirely by the native library.
        /// </summary>
        public static void wdt_start(int _timevalue)
        {
            if (WindowsOS)
            {
                windows_wdt_start(_timevalue);
            }
            else
            {
                linux_wdt_start(_timevalue);
            }
        }

        /// <summary>
        /// wdt_start, get_wdt_count and wdt_stop are each independent native calls with no locking
        /// here. Start and stop issued from two threads reach native code in whatever order the
        /// threads run.
        /// </summary>
        public static int get_wdt_count()
        {
            if (WindowsOS)
            {
                return windows_get_wdt_count();
            }
            else
            {
                return linux_get_wdt_count();
            }
        }

        /// <summary>
        /// Void on both sides, so stopping the watchdog gives no result to check.
        /// </summary>
        public static void wdt_stop()
        {
            if (WindowsOS)
            {
                windows_wdt_stop();
            }
            else
            {
                linux_wdt_stop();
            }
        }

        /// <summary>
        /// The caller owns and allocates the buffer before the call. A null array reaches native
        /// code as a null pointer, since the wrapper passes it on without checking.
        /// </summary>
        public static int get_bypass_firmware_ver(sbyte[] ver)
        {
            if (WindowsOS)
            {
                return windows_get_bypass_firmware_ver(ver);
            }
            else
            {
                return linux_get_bypass_firmware_ver(ver);
            }
        }

        /// <summary>
        /// pair and time go straight through. The int result is whatever the native call returns,
        /// with no translation to the 0/-1 convention of lib_init.
        /// </summary>
        public static int set_bypass_wdt(int pair, int time)
        {
            if (WindowsOS)
            {
                return windows_set_bypass_wdt(pair, time);
            }
            else
            {
                return linux_set_bypass_wdt(pair, time);
            }
        }
        /// <summary>
        /// The set and get wrappers for each bypass setting take the same pair number. The action
        /// int is not checked against any constant in this class.
        /// </summary>
        public static int set_bypass_wdt_action(int pair, int action)
        {
            if (WindowsOS)
            {
                return windows_set_bypass_wdt_action(pair, action);
            }
            else
            {
                return linux_set_bypass_wdt_action(pair, action);
            }
        }
        public static int get_bypass_wdt_action(int pair)
        {
            if (WindowsOS)
            {
                return windows_get_bypass_wdt_action(pair);
            }
            else
            {
                return linux_get_bypass_wdt_action(pair);
            }
        }

        /// <summary>
        /// The power-on, power-off and current action wrappers below follow the same pass-through
        /// form; none of them validates pair or action before the native call.
        /// </summary>
        public static int set_bypass_poweron_action(int pair, int action)
        {
            if (WindowsOS)
            {
                return windows_set_bypass_poweron_action(pair, action);
            }
            else
            {
                return linux_set_bypass_poweron_action(pair, action);
            }
        }
        public static int get_bypass_poweron_action(int pair)
        {
            if (WindowsOS)
            {
                return windows_get_bypass_poweron_action(pair);
            }
            else
            {
                return linux_get_bypass_poweron_action(pair);
            }
        }

        public static int set_bypass_poweroff_action(int pair, int action)
        {
            if (WindowsOS)
            {
                return windows_set_bypass_poweroff_action(pair, action);
            }
            else
            {
                return linux_set_bypass_poweroff_action(pair, action);
            }
        }
        public static int get_bypass_poweroff_action(int pair)
        {
            if (WindowsOS)
            {
                return windows_get_bypass_poweroff_action(pair);
            }
            else
            {
                return linux_get_bypass_poweroff_action(pair);
            }
        }
        public static int set_bypass_current_action(int pair, int action)
        {
            if (WindowsOS)
            {
                return windows_set_bypass_current_action(pair, action);
            }
            else
            {
                return linux_set_bypass_current_action(pair, action);
            }
        }
        public static int get_bypass_current_action(int pair)
        {
            if (WindowsOS)
            {
                return windows_get_bypass_current_action(pair);
            }
            else
            {
                return linux_get_bypass_current_action(pair);
            }
        }

        /// <summary>
        /// mode is passed raw; nothing here restricts it to CHARMODE or GRAPHICMODE.
        /// </summary>
        public static int displayLcm(int mode)
        {
            if (WindowsOS)
            {
                return windows_displayLcm(mode);
            }
            else
            {
                return linux_displayLcm(mode);
            }
        }

        /// <summary>
        /// row and column reach native code unchanged, with no bounds check on either.
        /// </summary>
        public static int setPositionLcm(int row, int column)
        {
            if (WindowsOS)
            {
                return windows_setPositionLcm(row, column);
            }
            else
            {
                return linux_setPositionLcm(row, column);
            }
        }

		/// <summary>
		/// C# requires ref arguments to be definitely assigned, so callers must initialise row and
		/// column before calling, even though native code may overwrite both.
		/// </summary>
		public static int getPositionLcm(ref int row,ref int column)
		{
			if (WindowsOS)
			{
				return windows_getPositionLcm(ref row,ref column);
			}
			else
			{
				return linux_getPositionLcm(ref row,ref column);
			}
		}

   		/// <summary>
   		/// mode is forwarded without checks, and the int result is returned unchanged.
   		/// </summary>
   		public static int cursorLcm(int mode)
        {
            if (WindowsOS)
            {
                return windows_cursorLcm(mode);
            }
            else
            {
                return linux_cursorLcm(mode);
            }
        }
        /// <summary>
        /// type is not checked against HOME through MOVEBACK, so any int, including a keypad value,
        /// is forwarded.
        /// </summary>
        public static int cursorActionLcm(int type)
        {
            if (WindowsOS)
            {
                return windows_cursorActionLcm(type);
            }
            else
            {
                return linux_cursorActionLcm(type);
            }
        }
        /// <summary>
        /// Takes no arguments and returns the native int unchanged.
        /// </summary>
        public static int clrscrLcm()
        {
            if (WindowsOS)
            {
                return windows_clrscrLcm();
            }
            else
            {
                return linux_clrscrLcm();
            }
        }
        /// <summary>
        /// This wrapper does not derive length from info, so a length that disagrees with the
        /// buffer goes to native code as is.
        /// </summary>
        public static int showLcm(int length, System.Text.StringBuilder info)
        {
            if (WindowsOS)
            {
                return windows_showLcm(length, info);
            }
            else
            {
                return linux_showLcm(length, info);
            }
        }
        /// <summary>
        /// The returned int is handed back unchanged; it isn't mapped to UP, DOWN, RIGHT, LEFT or
        /// NONE here, so comparing it with those constants assumes the native side uses the same
        /// numbers.
        /// </summary>
        public static int getKeyLcm()
        {
            if (WindowsOS)
            {
                return windows_getKeyLcm();
            }
            else
            {
                return linux_getKeyLcm();
            }
        }
        /// <summary>
        /// The mode int is returned as the native side reports it, with no check against CHARMODE
        /// or GRAPHICMODE.
        /// </summary>
        public static int getLcmMode()
        {
            if (WindowsOS)
            {
                return windows_getLcmMode();
            }
            else
            {
                return linux_getLcmMode();
            }
        }
        public static void getLCMPICVER(byte[] ver)
        {
            if (WindowsOS)
            {
                windows_getLCMPICVER(ver);
            }
            else
            {
                linux_getLCMPICVER(ver);
            }
        }
        /// <summary>
        /// mode is forwarded raw, and the native int result is returned without interpretation.
        /// </summary>
        public static int setBacklight(int mode)
        {
            if (WindowsOS)
            {
                return windows_setBacklight(mode);
            }
            else
            {
                return linux_setBacklight(mode);
            }
        }
        /// <summary>
        /// x, y and data go through unchanged. The call is void, so there is no status for a write
        /// outside the display.
        /// </summary>
        public static void graphicwritelcm(int x, int y, byte data)
        {
            if (WindowsOS)
            {
                windows_graphicwritelcm(x, y, data);
            }
            else
            {
                linux_graphicwritelcm(x, y, data);
            }
        }
        /// <summary>
        /// Chooses the library by the current WindowsOS value, so it reaches the same library that
        /// lib_init called only if the flag hasn't changed in between. Nothing in this class blocks
        /// other calls after lib_close.
        /// </summary>
        public static void lib_close()
        {
            if (WindowsOS)
            {
                windows_lib_close();
            }
            else
            {
                linux_lib_close();
            }
        }
	}
}
