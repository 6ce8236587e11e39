using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace TestUtility
{
    public class ApiClass
    {
        /// <summary>
        /// Every wrapper below reads this flag on each call, so set it before lib_init. Changing it
        /// later sends calls to the other library, which lib_init did not set up.
        /// </summary>
        public static bool       WindowsOS = true;
        public const byte ENABLED = 0x5A;
        public const byte DISABLED = 0xA5;
        /// <summary>
        /// Returns 0 on success and -1 on any nonzero result from the native init. On failure it
        /// shows a message box, so call it on the UI thread.
        /// </summary>
        public static int lib_init()
        {
            if(WindowsOS)
            {
                if(windows_lib_init() == 0)
                    return 0;
                MessageBox.Show("Please Enable Windows Test Mode");
                return -1;
            }
            else
            {
                if (libw83627_init() == 0)
                    return 0;
                MessageBox.Show("Please Check You are root");
                return -1;
            }
        }

        // => System constant
        private const string LINUX_LIB_NAME = "libgalleren.so";
        private const string WINDOWS_LIB_NAME = "GallerenLib.dll";

        // => Super IO register
        public const byte    PORT0_DATA = 0x78;
        public const byte    PORT0_REG  = 0x98;
        public const byte    PORT1_DATA = 0x79;
        public const byte    PORT1_REG  = 0x99;

        /// <summary>
        /// Each event code sits in the high nibble, in steps of 0x10.
        /// </summary>
        public const byte    IRQ3   = 0x10;
        public const byte    IRQ4   = 0x20;
        public const byte    IRQ5   = 0x30;
        public const byte    IRQ6   = 0x40;
        public const byte    IRQ7   = 0x50;
        public const byte    IRQ9   = 0x60;
        public const byte    IRQ10  = 0x70;
        public const byte    IRQ11  = 0x80;
        public const byte    IRQ12  = 0x90;
        public const byte    IRQ14  = 0xA0;
        public const byte    IRQ15  = 0xB0;
        public const byte    NMI    = 0xC0;
        public const byte    SYS_RESET = 0xD0;

        // => sensor definition

        public const byte    G_SENSOR_ADDRESS = 0xA6;

        #region Node dll function
        /// <summary>
        /// Both libraries export the same entry-point names. The C# names differ only so the two
        /// sets can sit side by side. A library is loaded on the first call into it, so the unused
        /// platform's library is never loaded.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "lib_init")]
        static extern int   libw83627_init();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "lib_init")]
        static extern int   windows_lib_init();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "readPort")]
        static extern byte   linux_readPort(byte nPort);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "readPort")]
        static extern byte   windows_readPort(byte nPort);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "writePort")]
        static extern void   linux_writePort(byte nPort, byte dbValue);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "writePort")]
        static extern void   windows_writePort(byte nPort, byte dbValue);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "wdt_start")]
        static extern void   linux_wdt_start(int nTime, byte nEvent);

         [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_start")]
        static extern void   windows_wdt_start(int nTime, byte nEvent);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "wdt_reset")]
        static extern void linux_wdt_reset();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_reset")]
        static extern void windows_wdt_reset();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "wdt_disable")]
        static extern void   linux_wdt_disable();

        /// <summary>
        /// The I2C entries below are declared Cdecl. The other entries use the default calling
        /// convention.
        /// </summary>
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_disable")]
        static extern void   windows_wdt_disable();[DllImport(LINUX_LIB_NAME, EntryPoint = "i2c_read_byte", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int   linux_i2c_read_byte(byte device_address, byte index, ref byte data);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "i2c_read_byte", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int   windows_i2c_read_byte(byte device_address, byte index, ref byte data);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "i2c_write_byte", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int   linux_i2c_write_byte(byte device_address, byte index, byte data);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "i2c_write_byte", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int   windows_i2c_write_byte(byte device_address, byte index, byte data);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "lib_close")]
        static extern void   linux_lib_close();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "lib_close")]
        static extern void   windows_lib_close();
        #endregion

        #region API Interface
        public static byte readPort(byte nPort)
        {
            if(WindowsOS)
                return windows_readPort(nPort);
            else
                return linux_readPort(nPort);
        }

        public static void writePort(byte nPort, byte dbValue)
        {
            if(WindowsOS)
                windows_writePort(nPort, dbValue);
            else
                linux_writePort(nPort, dbValue);
        }

        public static void wdt_start(int nTime, byte nEvent)
        {
            if(WindowsOS)
                windows_wdt_start(nTime, nEvent);
            else
                linux_wdt_start(nTime, nEvent);
        }

        public static void wdt_reset()
        {
            if(WindowsOS)
                windows_wdt_reset();
            else
                linux_wdt_reset();
        }

        public static void wdt_disable()
        {
            if(WindowsOS)
                windows_wdt_disable();
            else
                linux_wdt_disable();
        }

        /// <summary>
        /// The native call fills data through the reference. Its int status is returned unchanged
        /// for the caller to check.
        /// </summary>
        public static int i2c_read_byte(byte device_address, byte index, ref byte data)
        {
            if(WindowsOS)
                return windows_i2c_read_byte(device_address, index, ref data);
            else
                return linux_i2c_read_byte(device_address, index, ref data);
        }

        /// <summary>
        /// Returns the native status unchanged.
        /// </summary>
        public static int i2c_write_byte(byte device_address, byte index, byte data)
        {
            if(WindowsOS)
                return windows_i2c_write_byte(device_address, index, data);
            else
                return linux_i2c_write_byte(device_address, index, data);
        }

        /// <summary>
        /// Closes only the library WindowsOS currently selects.
        /// </summary>
        public static void lib_close()
        {
            if(WindowsOS)
                windows_lib_close();
            else
                linux_lib_close();
        }
        #endregion
    }
}
