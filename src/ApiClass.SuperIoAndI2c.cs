/*
 * Binds a native hardware library's entry points for port reads and writes, the watchdog,
 * chassis-open status, I2C byte access and power-supply readings over I2C and PMBus, and defines
 * byte constants for ports, interrupt choices and device addresses. Each entry point is declared
 * twice, against LINUX_LIB_NAME and WINDOWS_LIB_NAME. A public static wrapper named after the
 * entry point tests WindowsOS on every call to pick one of the two. The wrappers pass arguments
 * and results through unchanged, except the single-argument i2c_read_byte, which pins the device
 * to PSU_ADDRESS and returns the data byte in place of the int result.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TestUtility
{
    public partial class ApiClass
    {
        /// <summary>
        /// ENABLED and DISABLED are bitwise complements of each other (0x5A ^ 0xFF = 0xA5).
        /// FormLanBypass passes them to the bypass setters, and it treats only an exact ENABLED
        /// from a getter as enabled.
        /// </summary>
        public const byte ENABLED = 0x5A;
        public const byte DISABLED = 0xA5;
        // => Super IO register
        public const byte    PORT0_DATA = 0x78;
        public const byte    PORT0_REG  = 0x98;
        public const byte    PORT1_DATA = 0x79;
        public const byte    PORT1_REG  = 0x99;

        /// <summary>
        /// These codes step by 0x10 from 0x10 (IRQ3) to 0xB0 (IRQ15), then NMI at 0xC0 and
        /// SYS_RESET at 0xD0, each with the low four bits clear. The codes stay consecutive where
        /// the IRQ numbers skip (IRQ7 is 0x50, IRQ9 is 0x60), so a code cannot be computed from its
        /// IRQ number.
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
        /// <summary>
        /// The single-argument i2c_read_byte reads from this address, so changing the value
        /// redirects every such read.
        /// </summary>
        public const byte    PSU_ADDRESS = 0xB0;

        #region Node dll function
        /// <summary>
        /// Every entry point is bound once per library. A DllImport library is loaded only when one
        /// of its methods is first called, so when calls go through the wrappers below, the other
        /// platform's library is not loaded and its absence raises no error.
        /// </summary>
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

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "wdt_disable")]
        static extern void   windows_wdt_disable();

        /// <summary>
        /// From here on each declaration names Cdecl. The six above leave the default, Winapi,
        /// which resolves to the platform's default convention.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "i2c_read_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_i2c_read_byte(byte device_address, byte index, ref byte data);

        /// <summary>
        /// ref byte passes the address of the caller's variable, so a byte the native side writes
        /// there is seen by the caller after the call. The int result is separate from the data.
        /// </summary>
        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "i2c_read_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_i2c_read_byte(byte device_address, byte index, ref byte data);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "i2c_write_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_i2c_write_byte(byte device_address, byte index, byte data);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "i2c_write_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_i2c_write_byte(byte device_address, byte index, byte data);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_chassis_open_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_get_chassis_open_status();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_chassis_open_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_get_chassis_open_status();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "set_chassis_open", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_set_chassis_open(int open);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "set_chassis_open", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_set_chassis_open(int open);

        /// <summary>
        /// Temperature comes back as a whole int, while the voltage readings below come back as
        /// double. Neither is scaled or converted here.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_temperature", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_get_i2c_psu_temperature();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_temperature", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_get_i2c_psu_temperature();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_vout_3V3", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_get_i2c_psu_vout_3V3();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_vout_3V3", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_get_i2c_psu_vout_3V3();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_vout_5V", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_get_i2c_psu_vout_5V();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_vout_5V", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_get_i2c_psu_vout_5V();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_vout_12V", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_get_i2c_psu_vout_12V();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_vout_12V", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_get_i2c_psu_vout_12V();

        /// <summary>
        /// Any fan or psu number reaches the native side unchecked, so its valid range is whatever
        /// the library accepts.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_fan_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_get_i2c_psu_fan_status(int fan);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_fan_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_get_i2c_psu_fan_status(int fan);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_i2c_psu_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_get_i2c_psu_status(int psu);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_i2c_psu_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_get_i2c_psu_status(int psu);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "i2c_close", CallingConvention = CallingConvention.Cdecl)]
        static extern void  linux_i2c_close();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "i2c_close", CallingConvention = CallingConvention.Cdecl)]
        static extern void  windows_i2c_close();

        /// <summary>
        /// The PMBus voltage readers are separate entry points from the get_i2c_psu_vout ones, and
        /// neither wrapper family falls back to the other.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_vout_12V", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_pmbus_read_vout_12V();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_vout_12V", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_pmbus_read_vout_12V();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_vout_3V3", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_pmbus_read_vout_3V3();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_vout_3V3", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_pmbus_read_vout_3V3();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_vout_5V", CallingConvention = CallingConvention.Cdecl)]
        static extern double linux_pmbus_read_vout_5V();

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_vout_5V", CallingConvention = CallingConvention.Cdecl)]
        static extern double windows_pmbus_read_vout_5V();

        [DllImport(LINUX_LIB_NAME, EntryPoint = "get_pmbus_psu_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_get_pmbus_psu_status(int psu);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "get_pmbus_psu_status", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_get_pmbus_psu_status(int psu);

        /// <summary>
        /// pmbus_read_byte and pmbus_read_word both return int, which is wide enough for a byte, a
        /// 16-bit word, or any other value the native side returns. The wrappers do not narrow it.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_pmbus_read_byte(byte command);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_pmbus_read_byte(byte command);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_word", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_pmbus_read_word(byte command);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_word", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_pmbus_read_word(byte command);

        /// <summary>
        /// The byte[] is passed as a pointer to its first element, and native writes land directly
        /// in the caller's array. No length is passed, so the caller must size the array for the
        /// longest answer the native side writes. A null array reaches the native side as a null
        /// pointer.
        /// </summary>
        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_read_ascii", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_pmbus_read_ascii(byte command, byte[] data);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_read_ascii", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_pmbus_read_ascii(byte command, byte[] data);

        [DllImport(LINUX_LIB_NAME, EntryPoint = "pmbus_write_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   linux_pmbus_write_byte(byte command, byte data);

        [DllImport(WINDOWS_LIB_NAME, EntryPoint = "pmbus_write_byte", CallingConvention = CallingConvention.Cdecl)]
        static extern int   windows_pmbus_write_byte(byte command, byte data);
        #endregion

        #region API Interface
        /// <summary>
        /// nPort is a byte, so only ports 0 to 255 can be addressed through this wrapper and
        /// writePort. The result is the raw byte the native call returns.
        /// </summary>
        public static byte readPort(byte nPort)
        {
            if(WindowsOS)
                return windows_readPort(nPort);
            else
                return linux_readPort(nPort);
        }

        /// <summary>
        /// Nothing is returned, so this method reports nothing about whether the write took effect.
        /// </summary>
        public static void writePort(byte nPort, byte dbValue)
        {
            if(WindowsOS)
                windows_writePort(nPort, dbValue);
            else
                linux_writePort(nPort, dbValue);
        }

        /// <summary>
        /// nTime is an int and nEvent a byte, and both are passed as given. No unit or range is
        /// applied to nTime here.
        /// </summary>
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
        /// The single-argument overload calls this one, and C# picks between the two by argument
        /// count.
        /// </summary>
        public static int i2c_read_byte(byte device_address, byte index, ref byte data)
        {
            if(WindowsOS)
                return windows_i2c_read_byte(device_address, index, ref data);
            else
                return linux_i2c_read_byte(device_address, index, ref data);
        }

        /// <summary>
        /// Reads a register of the power supply at PSU_ADDRESS and returns the byte read.
        /// </summary>
        public static byte i2c_read_byte(byte index)
        {
            // data starts at 0 so there is a defined value to return. The int result of the
            // three-argument call is dropped, so only the byte in data reaches the caller, for
            // example 0 when the native call leaves data untouched.
            byte data = 0;
            // The device is always PSU_ADDRESS here. Reads from G_SENSOR_ADDRESS or any other
            // device need the three-argument overload.
            i2c_read_byte(PSU_ADDRESS, index, ref data);
            return data;
        }

        /// <summary>
        /// Unlike the read, data is passed by value, and the int result is returned as is.
        /// </summary>
        public static int i2c_write_byte(byte device_address, byte index, byte data)
        {
            if(WindowsOS)
                return windows_i2c_write_byte(device_address, index, data);
            else
                return linux_i2c_write_byte(device_address, index, data);
        }

        public static int get_chassis_open_status()
        {
            if(WindowsOS)
                return windows_get_chassis_open_status();
            else
                return linux_get_chassis_open_status();
        }

        /// <summary>
        /// open is an int passed as given, and no mapping of true or false to particular values is
        /// done here.
        /// </summary>
        public static int set_chassis_open(int open)
        {
            if(WindowsOS)
                return windows_set_chassis_open(open);
            else
                return linux_set_chassis_open(open);
        }

        public static int get_i2c_psu_temperature()
        {
            if(WindowsOS)
                return windows_get_i2c_psu_temperature();
            else
                return linux_get_i2c_psu_temperature();
        }

        public static double get_i2c_psu_vout_3V3()
        {
            if(WindowsOS)
                return windows_get_i2c_psu_vout_3V3();
            else
                return linux_get_i2c_psu_vout_3V3();
        }

        public static double get_i2c_psu_vout_5V()
        {
            if(WindowsOS)
                return windows_get_i2c_psu_vout_5V();
            else
                return linux_get_i2c_psu_vout_5V();
        }

        public static double get_i2c_psu_vout_12V()
        {
            if(WindowsOS)
                return windows_get_i2c_psu_vout_12V();
            else
                return linux_get_i2c_psu_vout_12V();
        }

        public static int get_i2c_psu_fan_status(int fan)
        {
            if(WindowsOS)
                return windows_get_i2c_psu_fan_status(fan);
            else
                return linux_get_i2c_psu_fan_status(fan);
        }

        public static int get_i2c_psu_status(int psu)
        {
            if(WindowsOS)
                return windows_get_i2c_psu_status(psu);
            else
                return linux_get_i2c_psu_status(psu);
        }

        public static void i2c_close()
        {
            if(WindowsOS)
                windows_i2c_close();
            else
                linux_i2c_close();
        }

        public static double pmbus_read_vout_12V()
        {
            if(WindowsOS)
                return windows_pmbus_read_vout_12V();
            else
                return linux_pmbus_read_vout_12V();
        }

        public static double pmbus_read_vout_3V3()
        {
            if(WindowsOS)
                return windows_pmbus_read_vout_3V3();
            else
                return linux_pmbus_read_vout_3V3();
        }

        public static double pmbus_read_vout_5V()
        {
            if(WindowsOS)
                return windows_pmbus_read_vout_5V();
            else
                return linux_pmbus_read_vout_5V();
        }

        /// <summary>
        /// Two PSU status readers exist, this PMBus one and get_i2c_psu_status. Each reaches a
        /// different native entry point with the same psu argument.
        /// </summary>
        public static int get_pmbus_psu_status(int psu)
        {
            if(WindowsOS)
                return windows_get_pmbus_psu_status(psu);
            else
                return linux_get_pmbus_psu_status(psu);
        }

        public static int pmbus_read_byte(byte command)
        {
            if(WindowsOS)
                return windows_pmbus_read_byte(command);
            else
                return linux_pmbus_read_byte(command);
        }

        public static int pmbus_read_word(byte command)
        {
            if(WindowsOS)
                return windows_pmbus_read_word(command);
            else
                return linux_pmbus_read_word(command);
        }

        /// <summary>
        /// The native side receives the same array the caller holds, so after the call the caller
        /// reads the answer from its own array. The int result comes back separately.
        /// </summary>
        public static int pmbus_read_ascii(byte command, byte[] data)
        {
            if(WindowsOS)
                return windows_pmbus_read_ascii(command, data);
            else
                return linux_pmbus_read_ascii(command, data);
        }

        /// <summary>
        /// command and data are sent unchanged, and the int result is returned. Nothing is read
        /// back to check the value.
        /// </summary>
        public static int pmbus_write_byte(byte command, byte data)
        {
            if(WindowsOS)
                return windows_pmbus_write_byte(command, data);
            else
                return linux_pmbus_write_byte(command, data);
        }
        #endregion
    }
}
