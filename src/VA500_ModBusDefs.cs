using System;
using System.Linq;

namespace VA500_ModbusLib
{
    /// <summary>
    /// Holds only constants: error bit flags, Modbus RTU timeouts and the register and coil
    /// addresses used for the meter. Several addresses share one value, so a lookup keyed by
    /// address cannot tell those names apart.
    /// </summary>
    public class VA500_ModBusDefs
    {
        // Errorcode bedeutung
        public const int ERR_NONE = 0;
        /// <summary>
        /// Each error value below is a single bit in the error word read from MOD_ADR_ERRORCODE, so
        /// several can be set at once; test them with a bitwise AND, not equality. Example: a read
        /// of 0x0082 means low voltage (0x0002) plus temperature out of range (0x0080).
        /// </summary>
        public const int ERR_DEVICE_NOT_CALIBRATED = 0x00000001;
        public const int ERR_LOW_VOLTAGE = 0x00000002;
        public const int ERR_TEMP_SENS = 0x00000004;
        public const int ERR_HEAT_SENS = 0x00000008;
        public const int ERR_INTERNAL = 0x00000010;
        public const int ERR_HEATER_NOT_CAL = 0x00000020;
        public const int ERR_TEMP_NOT_CAL = 0x00000040;
        public const int ERR_TEMP_OUT_OF_RANGE = 0x00000080;
        /// <summary>
        /// This bit has no ERR_ prefix and sits among the error flags in the same word, so code
        /// that treats any nonzero word as a fault will also react to this bit alone.
        /// </summary>
        public const int DIRECTION = 0x00000100;
        public const int ERR_LOW_VOLT_4_20mA = 0x00000200;
        /// <summary>
        /// Bits above 0x0400 are not named here; a mask built by ORing these constants leaves any
        /// higher bits uncovered.
        /// </summary>
        public const int ERR_NEXT_CALDATE_ELAPSED = 0x00000400;

        /// <summary>
        /// Unlike the flags above this value is zero, so ANDing it with the error word always gives
        /// zero and can never show as set.
        /// </summary>
        public const int ERR_DIR_CALIBRATION = 0;

        /// <summary>
        /// Timeouts in milliseconds for one RTU write or read; 2000 gives two seconds for the meter
        /// to answer.
        /// </summary>
        public const int MB_RTU_WRITE_TO = 2000;
        public const int MB_RTU_READ_TO = 2000;


        // Modbustabelle V1.28
        //*****************************************************************************
        // Global Data

        public const UInt16 MOD_ADR_CAL_DATE = 10;           // Inp=2: Calibration date
        /// <summary>
        /// The calibration date is read from register 10 but written through this separate coil
        /// address, so a write to 10 does not use this path.
        /// </summary>
        public const UInt16 MOD_ADR_CAL_DATE_WR = 60020;     // write coil 2

        public const UInt16 MOD_ADR_RTCOUNT = 14;            // Inp=7: RE-programmings counter
        public const UInt16 MOD_ADR_CODESIG_APP = 16;        // Inp=8 Codesignature from App
        /// <summary>
        /// The "Inp=" numbers in these comments look like half of the register address (22 / 2 =
        /// 11, 1000 / 2 = 500), which suggests each value spans two 16-bit registers; new entries
        /// keep to even addresses.
        /// </summary>
        public const UInt16 MOD_ADR_BRANDNAME = 22;          // Inp=11: 15 char length 
        /// <summary>
        /// Like the calibration date, the brand name has separate read and write addresses.
        /// </summary>
        public const UInt16 MOD_ADR_BRANDNAME_WR = 60528;    // Coil r/w  

        public const UInt16 MOD_ADR_GET_LockState = 26;      // Inp=13 bit state of lock

        public const UInt16 MOD_ADR_OPTIONBOARD = 28;        // Inp=14 option board temp measurement
        public const UInt16 MOD_ADR_COMPANYNAME = 32;        // Inp=16: 15 char length 
        
        public const UInt16 MOD_ADR_SWOPTIONS = 40;          // Inp=20: install SW options writing 8 char
                                                             // reading bitmask of SW options

        //*****************************************************************************
        // Kundendaten

        public const UInt16 MOD_ADR_Flow = 1000;             // Inp=500 [l/min] value in unit selected by user 
                                                             // float

        public const UInt16 MOD_ADR_ConsumptionUP = 1002;    // Inp=501 [l] value in unit selected by user upper float
        /// <summary>
        /// The two consumption addresses together form one reading, the upper part at 1002 and the
        /// lower part at 1004; read both in one request so the halves come from the same moment.
        /// </summary>
        public const UInt16 MOD_ADR_ConsumptionLO = 1004;    // Inp=501 [l] value in unit selected by user lower 16 bit

        public const UInt16 MOD_ADR_VELOCITY = 1006;         // IN=502 v in [m/s]  float 
        public const UInt16 MOD_ADR_TEMP = 1008;             // IN=504 TEMP in [°C]  float
        public const UInt16 MOD_ADR_PCBTEMP = 1010;         // IN=505 TEMP in [°C]  float
        public const UInt16 MOD_ADR_SupplyVoltage = 1012;   // IN=506 TEMP in [V]  float

        public const UInt16 MOD_ADR_MAXSPEED = 1014;        // IN=507 max v [m/s]  float
        public const UInt16 MOD_ADR_MAXFLOW = 1016;         // IN=508 max flow [l/min] float

        /// <summary>
        /// The error word is a u16, so only the low 16 bits of the ERR_ flags above can appear in
        /// it.
        /// </summary>
        public const UInt16 MOD_ADR_ERRORCODE = 1018;       // IN=509 errorcode; u16

        public const UInt16 MOD_ADR_FlowMin = 1020;     // Inp=510..511 [l/min] value in unit selected by user 
                                                        // float

        public const UInt16 MOD_ADR_FlowMax = 1022;     // Inp=512..513 [l/min] value in unit selected by user 
                                                        // float

        public const UInt16 MOD_ADR_FlowAV = 1024;      // Inp=514..515 [l/min] value in unit selected by user 
                                                        // float
        public const UInt16 MOD_ADR_ConsumptionAV = 1026; // Inp=516..517 [l] value in unit selected by user 
                                                          // float

        public const UInt16 MOD_ADR_TEMPMin = 1028;     // // Inp=518..519 Temp [°C] float
        /// <summary>
        /// The min, max and average values come in triples spaced two registers apart, in the same
        /// order for flow, temperature and velocity.
        /// </summary>
        public const UInt16 MOD_ADR_TEMPMax = 1030;     // Inp=520..521 Temp [°C] float
        public const UInt16 MOD_ADR_TEMPAV = 1032;      // Inp=522..523 Temp [°C] float

        public const UInt16 MOD_ADR_VELOCITYMin = 1034;     // Inp=524..525 vExt [m/s] float
        public const UInt16 MOD_ADR_VELOCITYMax = 1036;     // Inp=526..527 vExt [m/s] float
        public const UInt16 MOD_ADR_VELOCITYAV = 1038;      // Inp=528..529 vExt [m/s] float

        /// <summary>
        /// This counter is a u32 and restarts at power on, so a drop between two reads means a
        /// restart, not a negative count.
        /// </summary>
        public const UInt16 MOD_ADR_GLOBALPULSES = 1040;    // counter of Pulses since Power On, u32

        public const UInt16 MOD_ADR_PRESSURE = 1042;        // Momentary Pressure in [mbar]  float
        public const UInt16 MOD_ADR_PRESSUREMIN = 1044;     // Minimum Pressure in [mbar] float
        public const UInt16 MOD_ADR_PRESSUREMAX = 1046;     // Maximum Pressure in [mbar] float

        /// <summary>
        /// Like 1002/1004, this pair is one counter split over two addresses and read together.
        /// </summary>
        public const UInt16 MOD_ADR_ConsumptionLUP = 1048;  // unlimited up counter since reset
        public const UInt16 MOD_ADR_ConsumptionLLO = 1050;  // unlimited upper word

        //*****************************************************************************
        // Diagnostic value
        public const UInt16 MOD_ADR_TEMP_RAW = 62000;       // Inp=1000: Diagnostic use only 
        /// <summary>
        /// Diagnostic values use addresses from 62000, outside the measurement block, and are
        /// marked for diagnostic use only.
        /// </summary>
        public const UInt16 MOD_ADR_HEATPWR = 62002;        // Inp=1001: Heat Pulse Width 
        public const UInt16 MOD_ADR_CTROUT = 62004;         // Inp=1002: Control Output  
        public const UInt16 MOD_ADR_IHEAT = 62006;          // Inp=1003: Heatercurrent

        public const UInt16 MOD_ADR_PCB = 62008;            // Inp=1004: PCB Temperature
        /// <summary>
        /// 62010 is skipped here, unlike the two-register spacing elsewhere in this block.
        /// </summary>
        public const UInt16 MOD_ADR_THEAT = 62012;          // Inp=1006: Heater Temperature

        public const UInt16 MOD_ADR_NVELOCITY = 62014;      // Inp=1007: Non Calibrated Velocity
        public const UInt16 MOD_ADR_NFlow = 62016;          // Inp=1008: Non Calibrated massflow 
        public const UInt16 MOD_ADR_Display = 62018;        // Inp=1009: Display output 
        public const UInt16 MOD_ADR_Touch = 62020;          // Inp=1010: touch screen pressed 
        public const UInt16 MOD_ADR_KEYPAD = 62022;         // Inp=1011: keypad pressed 

        public const UInt16 MOD_ADR_DIRECTION = 62030;      // neg. flow / directional thermal
        public const UInt16 MOD_ADR_DIRECTIONVALUE = 62032; // value of the directional thermal

        public const UInt16 MOD_ADR_MAXLIFETIMETEMP = 62034;        // ever highest temperature on pcb

        //*****************************************************************************
        // User Settings
        public const UInt16 MOD_ADR_MODBUS_SETTING = 2000;  // Modbus Settings      
        /// <summary>
        /// These settings sit at odd spacing (2006, 2007, 2008), so each may be one register wide;
        /// do not assume two registers per entry in this range.
        /// </summary>
        public const UInt16 MOD_ADR_ROTATELCD = 2006;       // Screen rotation
        public const UInt16 MOD_ADR_BackLight_SET = 2007;   // Backlight Dimmer Settings
        public const UInt16 MOD_ADR_LANGUAGE = 2008;        // Language Settings
        public const UInt16 MOD_ADR_LOCATION = 2020;        // Location Settings
        public const UInt16 MOD_ADR_GASINDEX = 2028;        // Index of selected gas 
        public const UInt16 MOD_ADR_GASSUBTYPE = 2030;      // Sub Index of selected gas 
        // Quantity unit settings (prefix: freely selectable unit)
        public const UInt16 MOD_ADR_UnitLength = 2032;       // Length unit settings mm or inch
        public const UInt16 MOD_ADR_UnitFlow = 2034;         // Gas flow unit settings
        public const UInt16 MOD_ADR_UnitVelocity = 2036;     // Velocity unit settings
        public const UInt16 MOD_ADR_UnitConsump = 2038;      // Gas volume consumption unit settings
        public const UInt16 MOD_ADR_UnitTemp = 2040;         // Temperature unit settings
        public const UInt16 MOD_ADR_UnitPres = 2042;         // Pressure unit settings
        // Measurement tube settings
        public const UInt16 MOD_ADR_Diameter = 2044;         // Measurement tube diameter setting
        // Reference conditions (~ 20°C and 1013 mbar abs. )
        public const UInt16 MOD_ADR_RefTemp = 2046;          // meter uses this temperature as default. 
        /// <summary>
        /// The reference pressure is always given in mbar, whatever unit MOD_ADR_UnitPres selects
        /// for display.
        /// </summary>
        public const UInt16 MOD_ADR_RefPres = 2048;          // meter uses this pressure as default. 
                                                             // unit is always mbar
        // System pressure default pressure at startup
        public const UInt16 MOD_ADR_SYSPRES = 2050;         // use actual or default pressure(at power on)
                                                            // for user system, use the above setting RefPres

        public const UInt16 MOD_ADR_ZerPnt = 2052;          // deprecated; zero point offset

        /// <summary>
        /// Writing here runs the zero point offset at once, while 2052 above is marked deprecated.
        /// </summary>
        public const UInt16 MOD_ADR_ZEROPNTSET = 2054;      // execute zero point offset

        public const UInt16 MOD_ADR_LP_RC = 2056;           // Pulse Rate v/l
        public const UInt16 MOD_ADR_AVTime = 2058;          // Average measurement interval

        public const UInt16 MOD_ADR_Flammable = 2060;       // cH4 equivalent

        // Calibration warning behaviour
        public const UInt16 MOD_ADR_NextCalDate = 2062;     // Limit until next factory calibration
        public const UInt16 MOD_ADR_NextCalRunCnt = 2064;   // Limit of device measurement hours

        /// <summary>
        /// Reserved registers 2066 to 2078 keep the block layout so the addresses after them stay
        /// fixed.
        /// </summary>
        public const UInt16 MOD_ADR_Unused3 = 2066;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused4 = 2068;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused5 = 2070;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused6 = 2072;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused7 = 2074;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused8 = 2076;         // Config Parameter unused
        public const UInt16 MOD_ADR_Unused9 = 2078;         // Config Parameter unused


        /// <summary>
        /// The relay settings span 13 words from 2080, up to 2092, so nothing new may be placed in
        /// that range.
        /// </summary>
        public const UInt16 MOD_ADR_RelaisSetting = 2080;   // Configuration of alarm levels,on delay, hysteresis
                                                            // 13 words

        public const UInt16 MOD_ADR_AnalogValInd0 = 2200;   // 12 words
        /// <summary>
        /// The gas names are read only, from the input register area, as 17-character strings.
        /// </summary>
        public const UInt16 MOD_ADR_GASNAMES = 2500;        // RO; 17 chars strings INP Reg

        //*****************************************************************************
        // factory settings


        public const UInt16 MOD_ADR_FACTORYDEFAULT = 2112;  // Load Factory Default
        /// <summary>
        /// The CONSUMPTIONSet and CONSUMPTIONSetL resets belong with the 1002 and 1048 counter
        /// pairs.
        /// </summary>
        public const UInt16 MOD_ADR_CONSUMPTIONSet = 2114;  // Reset consumption counter
        public const UInt16 MOD_ADR_RESET_MIN_MAX = 2116;   // Reset Measurement Stats
        public const UInt16 MOD_ADR_RESET_AV = 2118;        // Reset Av (deprecated)

        public const UInt16 MOD_ADR_TEMPOFFSET = 2120;      // Temperatur offset

        // Communication mode with Datalogger Program
        public const UInt16 MOD_ADR_REMOTE_CONNECTION_MODE = 2122;  // Remote Conn Setting
        // Manual Pressure Offset over Web-Interface or Modbus
        public const UInt16 MOD_ADR_PRESSUREOFFSET_USER = 2124;     // Pressure Offset

        public const UInt16 MOD_ADR_CONSUMPTIONSetL = 2126;  // Reset consumption counter


        //*****************************************************************************
        // Ethernet connection settings 
        public const UInt16 MOD_ADR_ETH_DHCP = 3200;        // DHCP connection enabled= 0x55 
                                                            // if NOT configured:static ip

        public const UInt16 MOD_ADR_ETH_Mac_0 = 3202;       // MAC ID 0
        /// <summary>
        /// The MAC is read from 3202/3204 but written through coils 60052/60056, four apart.
        /// </summary>
        public const UInt16 MOD_ADR_ETH_Mac_1 = 3204;       // MAC ID 1
        public const UInt16 MOD_ADR_ETH_Mac_0_wr = 60052;   // write to coil
        public const UInt16 MOD_ADR_ETH_Mac_1_wr = 60056;   // write to coil

        /// <summary>
        /// These IP values only take effect when DHCP at 3200 is not set to 0x55.
        /// </summary>
        public const UInt16 MOD_ADR_ETH_IP = 3206;          // IP(DHCP disabled)
        public const UInt16 MOD_ADR_ETH_Mask = 3208;        // Subnetmask IP(DHCP disabled)
        public const UInt16 MOD_ADR_ETH_Gateway = 3210;     // Gateway IP(DHCP disabled)
        public const UInt16 MOD_ADR_ETH_Dns = 3212;         // DNS server IP(DHCP disabled)
        public const UInt16 MOD_ADR_ETH_HostName = 3214;    // 8 chars, HostName
        public const UInt16 MOD_ADR_ETH_MBTCPUI = 3222;     // Unit ID for Modbus TCP
        public const UInt16 MOD_ADR_ETH_MBTCPPort = 3224;   // Port for Modbus TCP
        /// <summary>
        /// The endianness setting decides the word order of the two-register values when read over
        /// Modbus TCP.
        /// </summary>
        public const UInt16 MOD_ADR_ETH_MBTCORDER = 3226;   // Endianness       

        //----------------------------------------------------------------
        // profibus settings
        public const UInt16 MOD_ADR_PROFI_DAT = 3400;       // AB 100:  [0] PrflActive Flag = 1 active / = 0 OFF
                                                            //          [1] Profibus Address
                                                            //          [2] Value Type setting

        public const UInt16 MOD_ADR_PROFI_VAL = 3402;       // AB 2x4: Value 1..4 Index of selectable Values


        // Für die Benutzung des 64MB nonvolatile Memory
        public const UInt16 MOD_ADR_ERASEExtFLASH = 3498;   // Erases the External External Flash at 1111 1111 1111 0000 =  r/w

        /// <summary>
        /// The profibus data starts at 3400, while the mbus data at 3000 shares its start address
        /// with MOD_ADR_MBUS_ADDR, and 3012 is used by both MBUS_VAL and MBUS_N_VALUES.
        /// </summary>
        public const UInt16 MOD_ADR_WriteExtFLASH = 3500;   // Performs write into extlflash 64MB



        // mbus settings
        public const UInt16 MOD_ADR_MBUS_DAT = 3000;        // AB 100:  [0] MBusActive Flag = 1 active / = 0 OFF
                                                            //          [1] Profibus Address
                                                            //          [2] Csum
        public const UInt16 MOD_ADR_MBUS_VAL = 3012;        // AB 2x8: Value 1..8 Index of selectable Values

        // mbus register and coils

        public const UInt16 MOD_ADR_MBUS_ADDR = 3000;       // Selectable Mbus Address
        /// <summary>
        /// Mbus entries are two apart except 3008 to 3012, where 3010 is skipped.
        /// </summary>
        public const UInt16 MOD_ADR_MBUS_ID1 = 3002;        // 8 characters ID
        public const UInt16 MOD_ADR_MBUS_MEDIUM = 3004;     // Selectable Medium; see Chapter 28;
        public const UInt16 MOD_ADR_MBUS_BR = 3006;         // Selectable BaudRate; Index;
        public const UInt16 MOD_ADR_MBUS_MFC = 3008;        // 2 chars Manufacturer ID
        public const UInt16 MOD_ADR_MBUS_N_VALUES = 3012;   // =1..4 reg; Index of selected value 
        public const UInt16 MOD_ADR_MBUS_VALUES = 3014;     // 4 byte Values;

        //*****************************************************************************
        // Device Runs   // count u32
        public const UInt16 MOD_ADR_RUNTIME = 60028;        // Number of Heat up cycles

        // Additional Calibration Information
        public const UInt16 MOD_ADR_CALAMBIENT = 60500;     // 64bit Value of Raw ADC of 4 ambient Temp sensors 
                                                            // last 9 values(is an average)
                                                            // value of last temperature calibration
                                                            // 4 x 64bit

        public const UInt16 MOD_ADR_CALHEATER = 60504;      // 64bit Value of Raw ADC of heater sensor 
                                                            // last 9 values(is an average)
                                                            // value of last temperature calibration

        public const UInt16 MOD_ADR_CTRSETTINGS = 60512;    // u16 CtrMin
                                                            // u16 CtrS_min
                                                            // u16 CtrMax
                                                            // u16 CtrMaxStart
                                                            // u32 CtrStartTime

        public const UInt16 MOD_ADR_GASLOCKSTATE = 60508;   // lock state of gaslocks in carousel

        /// <summary>
        /// The lock states follow a four-address spacing from 60508 up to the brand name coil at
        /// 60528.
        /// </summary>
        public const UInt16 MOD_ADR_DIALOCK = 60516;        // lock state of dialock for calibration by factory
        public const UInt16 MOD_ADR_CNTLOCK = 60520;        // lock state of cntlock for calibration 
        public const UInt16 MOD_ADR_REFLOCK = 60524;        // lock state of referencelock for calibration

        //-----------------------------------------------------------------------------
        //Calibration Data
        public const UInt16 MOD_ADR_CALCON = 61000;         // Calibration enabler regs(2)

        // Regs 61002, 61004 .. unused
        // 61022: set standard calibration point to current stored value
        // 61024: get standard calibration point

        public const UInt16 MOD_ADR_SETCALPNT = 61022;      // set Calibration point
        /// <summary>
        /// SETCALPNT and GETSTDCALPNT share 61022: a write sets the calibration point, a read
        /// returns the standard one.
        /// </summary>
        public const UInt16 MOD_ADR_GETSTDCALPNT = 61022;   // read standard Calibration point
        public const UInt16 MOD_ADR_GETEXTCALPNT = 61024;   // read Calibration point

        public const UInt16 MOD_ADR_SETGASNAME = 61026;     // Gas Name

        /// <summary>
        /// Gas parameters run in two-register steps from 61028 to 61040 for one selected gas.
        /// </summary>
        public const UInt16 MOD_ADR_GAS_RS = 61028;         // Essential Gas Facts
        public const UInt16 MOD_ADR_GAS_ROH = 61030;        // Essential Gas Facts
        public const UInt16 MOD_ADR_GAS_NUSSELT = 61032;    // Essential Gas Facts
        public const UInt16 MOD_ADR_GAS_FAKTOR = 61034;     // Essential Gas Facts
        public const UInt16 MOD_ADR_GAS_OFFSET = 61036;     // Essential Gas Facts
        public const UInt16 MOD_ADR_GAS_HeatRate = 61038;   // Essential Gas Facts 2
        public const UInt16 MOD_ADR_GAS_FCA = 61040;        // Essential Gas Facts 3

        public const UInt16 MOD_ADR_SET4_20_I = 61050;      // u16 current of I for calibration
        public const UInt16 MOD_ADR_SET4_20_PWM = 61052;    // u16 current of PWM for calibration

        /// <summary>
        /// The calibration value is 0 or in the range 1..2048.
        /// </summary>
        public const UInt16 MOD_ADR_SET4_20CalVal = 61054;  // u16 calibration value 0 or 1..2048

        /// <summary>
        /// Only one relay is toggled per write, by a value from 1 to 4.
        /// </summary>
        public const UInt16 MOD_ADR_TOGGLERELAIS = 61062;   // u32 00000001 .. 00000004

        public const UInt16 MOD_ADR_KEYPADSET = 61064;      // 4 * u8 0-255

        public const UInt16 MOD_ADR_ERASE_FLASH = 61066;    // u16 0xFFFF
        public const UInt16 MOD_ADR_Write_FLASH = 61068;    // u16 0xFFFF

        /// <summary>
        /// 24 u8 lock states, each at most 96.
        /// </summary>
        public const UInt16 MOD_ADR_GASLOCKSTATES = 61072;  // u8 24 with max value = 96

        /// <summary>
        /// Writing 0x55 here selects the zero point at power up.
        /// </summary>
        public const UInt16 MOD_ADR_PWRZP = 61074;          // u16 = 0x55
                                                            // constants for zeropoint on pwr Up

        public const UInt16 MOD_ADR_PRESSUREOFFSET = 61076; // Pressure Zeropoint Offset 

        // option HW check:
        // if writing reg 2032 = 0 (defaction on power off = clear zero) then
        // if writing reg 61076 = pressureOffset -> sets pressure zeropoint with temp/moisture compensation

        public const UInt16 MOD_ADR_DIRECTION_LR = 61078;       // input right =0x55AA
                                                                // input left = 0xAA55
                                                                // factory calibration right =0x11AA/0x1155
                                                                // Neg. flow left = 0xAA11/0x5511
                                                                // Neg. flow right = 0x1155


        public const UInt16 MOD_ADR_CAL_DIRECTION = 61080;      // write 0x1111 factory Calibration
                                                                // write 0x9999 reset calibration MOD_ADR_CAL_DIRECTION+1


        // DEBUG LEVELS  --------------------------------------------------------
        public const UInt16 MOD_ADR_DEBUG = 64004;              // Level 0..3 for ext Display Mode

        /// <summary>
        /// The factory and calibration functions below change stored device data.
        /// </summary>
        public const UInt16 MOD_ADR_FACTORYMODE = 64444;    // gets alarms when inside factory or cal mode FCAF

        // Calib Facilities
        public const UInt16 MOD_ADR_STARTCAL = 64456;       // u16 0xFFFF	- start calibration CAUTION: device calibration could be destroyed
                                                            // needs Gas Named with index GasIndex in valid callibration set
        public const UInt16 MOD_ADR_COPYCURVE = 64460;      // u16 0..7	- copy actual standard from selectable curve

        /// <summary>
        /// Curve functions use four-address spacing from 64456 to 64476.
        /// </summary>
        public const UInt16 MOD_ADR_DELETECURVE = 64464;    // u16 delete curve  no reason
        public const UInt16 MOD_ADR_SAVEDEFSET = 64468;     // u16 0xFFFF		- save new panel default settings

        public const UInt16 MOD_ADR_DIAMETER_INTERNAL = 64472;    // INTERNAL USE DIAMETER_WR

        /// <summary>
        /// Writing 0xFFFF here clears the EEPROM, which also removes calibration data.
        /// </summary>
        public const UInt16 MOD_ADR_CLEAR_EEPROM = 64476;   // write 0xFFFF to clear EEPROM


        //*****************************************************************************
        //Device Identification
        public const UInt16 MOD_ADR_CODESIGNATURE = 65000;          // Inp44..49 User access only.

        /// <summary>
        /// The password coil must be written before protected registers accept writes.
        /// </summary>
        public const UInt16 MOD_ADR_PASSWORD = 60060;               // Coils r/w write here the password

        // Software options

        public const UInt16 MOD_ADR_SetSWOptions = 60064;           // write here 8char SW string
        /// <summary>
        /// Write the 8-character option string to 60064 first, then write here; this order makes
        /// the device reload register 40.
        /// </summary>
        public const UInt16 MOD_ADR_ActivateSWOption = 60068;       // after writing 8char writing here invalidates and
                                                                    // reloads reg 40


    }
}
