/*
 * Fills static lists of label and value pairs for serial settings, and sets the device name
 * strings, once, in the static constructor. Settings.Default.LANGUAGE_IDX picks the label
 * language: 0 gives Chinese labels and any other value gives English, while the numeric values are
 * the same in both branches. Each list holds DataItem objects whose value is what callers read
 * back after a user picks a label. The lists are built on first use of the class, so a serial port
 * that appears later is absent from commPorts until the process restarts.
 */
using System;
using System.IO.Ports;
using System.Collections;
using Com.DrasaRen.GiantOneSet.Utils;
using Com.DrasaRen.GiantOneSet.Properties;

namespace Com.DrasaRen.GiantOneSet.Common
{
    public class Constant
    {

        /// <summary>
        /// Ten entries, from 100 to 1000 ms in steps of 100.
        /// </summary>
        public static ArrayList commTimeouts = new ArrayList();

        /// <summary>
        /// Three entries with values 1, 2 and 3.
        /// </summary>
        public static ArrayList commRetryCounts = new ArrayList();

        /// <summary>
        /// Eight rates from 1200 to 115200, and each value is the rate itself; 14400 and 28800,
        /// which UsartBaudrate has, are not offered.
        /// </summary>
        public static ArrayList commBaudrate = new ArrayList();

        /// <summary>
        /// Two entries: value 0 for Modbus-RTU and 1 for Modbus-ASCII, the same numbers as
        /// UsartProtocol.
        /// </summary>
        public static ArrayList commProtocol = new ArrayList();

        /// <summary>
        /// Listed as none, even, odd, but the values are 0, 2, 1 so they equal the Parity numbers
        /// (None 0, Odd 1, Even 2); a list index is therefore not the parity value.
        /// </summary>
        public static ArrayList commParity = new ArrayList();

        /// <summary>
        /// Only 8 data bits is offered, although UsartDataBits also has 7.
        /// </summary>
        public static ArrayList commDatabits = new ArrayList();

        /// <summary>
        /// Values 1 and 2 equal StopBits.One and StopBits.Two.
        /// </summary>
        public static ArrayList commStopbits = new ArrayList();

        /// <summary>
        /// One entry per port name found when the class loads; value is the index in that array,
        /// not a number taken from the name.
        /// </summary>
        public static ArrayList commPorts = new ArrayList();

        /// <summary>
        /// These stay null until the static constructor runs, and it assigns every one of them
        /// except CONST_DEVICE_FLEXTALK and CONST_DEVICE_GIANT525.
        /// </summary>
        public static String CONST_DEVICE_FLEXTALK = null;
        public static String CONST_DEVICE_GIANT525 = null;
        public static String CONST_DEVICE_GIANT520 = null;
        public static String CONST_DEVICE_GIANT521 = null;
        public static String CONST_DEVICE_GIANT522 = null;
        public static String CONST_DEVICE_GIANT524 = null;
        public static String CONST_DEVICE_GIANT622 = null;
        public static String CONST_DEVICE_GIANT113 = null;
        public static String CONST_DEVICE_GIANT204 = null;
        /// <summary>
        /// This is the only device name whose text depends on the language.
        /// </summary>
        public static String CONST_DEVICE_UNKLNOWN = null;
        /// <summary>
        /// Runs once, before the first access to any static member, so the lists are full by the
        /// time callers read them.
        /// </summary>
        static Constant()
        {

            DataItem commBaudrateItem;
            DataItem commProtocolItem;
            DataItem commParityItem;
            DataItem commDataBitsItem;
            DataItem commStopBitsItem;
            DataItem commTimeoutItem;
            DataItem commRetryCountItem;

            // Read only here, so changing the setting later does not relabel these lists in the
            // running process.
            int languageIdx = Settings.Default.LANGUAGE_IDX;

            // 0 selects the Chinese labels; every other index falls to the English branch.
            if (languageIdx == 0)
            {
                // Both branches add entries in the same order, so an index means the same setting
                // in either language.
                commBaudrateItem= new DataItem();
                commBaudrateItem.name = "1200bps";
                commBaudrateItem.value = 1200;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "2400bps";
                commBaudrateItem.value = 2400;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "4800bps";
                commBaudrateItem.value = 4800;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "9600bps";
                commBaudrateItem.value = 9600;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "19200bps";
                commBaudrateItem.value = 19200;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "38400bps";
                commBaudrateItem.value = 38400;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "57600bps";
                commBaudrateItem.value = 57600;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "115200bps";
                commBaudrateItem.value = 115200;
                commBaudrate.Add(commBaudrateItem);

                commProtocolItem = new DataItem();
                commProtocolItem.name = "Modbus-RTU";
                commProtocolItem.value = 0;
                commProtocol.Add(commProtocolItem);

                commProtocolItem = new DataItem();
                commProtocolItem.name = "Modbus-ASCII";
                commProtocolItem.value = 1;
                commProtocol.Add(commProtocolItem);

                // Same values and order as None, Even and Odd in the English branch.
                commParityItem = new DataItem();
                commParityItem.name = "无校验";
                commParityItem.value = 0;
                commParity.Add(commParityItem);

                commParityItem = new DataItem();
                commParityItem.name = "偶校验";
                commParityItem.value = 2;
                commParity.Add(commParityItem);

                commParityItem = new DataItem();
                commParityItem.name = "奇校验";
                commParityItem.value = 1;
                commParity.Add(commParityItem);

                commDataBitsItem = new DataItem();
                commDataBitsItem.name = "8位";
                commDataBitsItem.value = 8;
                commDatabits.Add(commDataBitsItem);

                commStopBitsItem = new DataItem();
                commStopBitsItem.name = "1位";
                commStopBitsItem.value = 1;
                commStopbits.Add(commStopBitsItem);

                commStopBitsItem = new DataItem();
                commStopBitsItem.name = "2位";
                commStopBitsItem.value = 2;
                commStopbits.Add(commStopBitsItem);


                // i = 0 gives 100 and i = 9 gives 1000; the label is the number followed by a
                // millisecond unit.
                for (int i = 0; i < 10; i++)
                {
                    int value = ( i + 1) * 100;
                    commTimeoutItem = new DataItem();
                    commTimeoutItem.name = String.Format("{0}毫秒", value);
                    commTimeoutItem.value = value;
                    commTimeouts.Add(commTimeoutItem);
                }

                // Value and label number are i + 1, so the counts run 1 to 3.
                for (int i = 0; i < 3; i++)
                {
                    int value = i + 1;
                    commRetryCountItem = new DataItem();
                    commRetryCountItem.name = String.Format("{0}次", value);
                    commRetryCountItem.value = value;
                    commRetryCounts.Add(commRetryCountItem);
                }

                // Port names are read from UsartUtils at this moment only; this class never
                // refreshes them.
                String[] ports = UsartUtils.GetAvaiablePorts();
                for (int i = 0; i < ports.Length; i++)
                {
                    // A new DataItem is made for each port; with ports COM3 and COM5 the values
                    // are 0 and 1.
                    commRetryCountItem = new DataItem();
                    commRetryCountItem.name = ports[i];
                    commRetryCountItem.value = i;
                    commPorts.Add(commRetryCountItem);
                }

                // Model names are the same text in both languages.
                CONST_DEVICE_GIANT113 = "Giant113";
                CONST_DEVICE_GIANT522 = "Giant522";
                CONST_DEVICE_GIANT524 = "Giant524";
                CONST_DEVICE_GIANT622 = "Giant622";
                CONST_DEVICE_GIANT520 = "Giant520";
                CONST_DEVICE_GIANT521 = "Giant521";
                CONST_DEVICE_GIANT204 = "Giant204";

                CONST_DEVICE_UNKLNOWN = "未知设备";

            }
            else
            {
                // English branch: same values and order as the Chinese branch, only the labels
                // differ.
                commBaudrateItem= new DataItem();
                commBaudrateItem.name = "1200bps";
                commBaudrateItem.value = 1200;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "2400bps";
                commBaudrateItem.value = 2400;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "4800bps";
                commBaudrateItem.value = 4800;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "9600bps";
                commBaudrateItem.value = 9600;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "19200bps";
                commBaudrateItem.value = 19200;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "38400bps";
                commBaudrateItem.value = 38400;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "57600bps";
                commBaudrateItem.value = 57600;
                commBaudrate.Add(commBaudrateItem);

                commBaudrateItem = new DataItem();
                commBaudrateItem.name = "115200bps";
                commBaudrateItem.value = 115200;
                commBaudrate.Add(commBaudrateItem);


                commProtocolItem = new DataItem();
                commProtocolItem.name = "Modbus-RTU";
                commProtocolItem.value = 0;
                commProtocol.Add(commProtocolItem);

                commProtocolItem = new DataItem();
                commProtocolItem.name = "Modbus-ASCII";
                commProtocolItem.value = 1;
                commProtocol.Add(commProtocolItem);

                commParityItem = new DataItem();
                commParityItem.name = "None";
                commParityItem.value = 0;
                commParity.Add(commParityItem);

                commParityItem = new DataItem();
                commParityItem.name = "Even";
                commParityItem.value = 2;
                commParity.Add(commParityItem);

                commParityItem = new DataItem();
                commParityItem.name = "Odd";
                commParityItem.value = 1;
                commParity.Add(commParityItem);

                commDataBitsItem = new DataItem();
                commDataBitsItem.name = "8 bit";
                commDataBitsItem.value = 8;
                commDatabits.Add(commDataBitsItem);

                commStopBitsItem = new DataItem();
                commStopBitsItem.name = "1 bit";
                commStopBitsItem.value = 1;
                commStopbits.Add(commStopBitsItem);

                commStopBitsItem = new DataItem();
                commStopBitsItem.name = "2 bit";
                commStopBitsItem.value = 2;
                commStopbits.Add(commStopBitsItem);

                for (int i = 0; i < 10; i++)
                {
                    int value = (i + 1) * 100;
                    commTimeoutItem = new DataItem();
                    // For example i = 4 gives value 500 and label "500 milliseconds".
                    commTimeoutItem.name = String.Format("{0} milliseconds", value);
                    commTimeoutItem.value = value;
                    commTimeouts.Add(commTimeoutItem);
                }

                for (int i = 0; i < 3; i++)
                {
                    int value = i + 1;
                    commRetryCountItem = new DataItem();
                    commRetryCountItem.name = String.Format("{0} times", value);
                    commRetryCountItem.value = value;
                    commRetryCounts.Add(commRetryCountItem);
                }

                // Same port scan as the Chinese branch; only one branch runs, so the ports are
                // read once.
                String[] ports = UsartUtils.GetAvaiablePorts();
                for (int i = 0; i < ports.Length; i++)
                {
                    commRetryCountItem = new DataItem();
                    commRetryCountItem.name = ports[i];
                    commRetryCountItem.value = i;
                    commPorts.Add(commRetryCountItem);
                }

                CONST_DEVICE_GIANT113 = "Giant113";
                CONST_DEVICE_GIANT522 = "Giant522";
                CONST_DEVICE_GIANT524 = "Giant524";
                CONST_DEVICE_GIANT622 = "Giant622";
                CONST_DEVICE_GIANT520 = "Giant520";
                CONST_DEVICE_GIANT521 = "Giant521";
                CONST_DEVICE_GIANT204 = "Giant204";

                CONST_DEVICE_UNKLNOWN = "Unknown Device";

            }


        }

    }
}
