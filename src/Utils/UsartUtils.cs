/*
 * Lists the serial port names the system reports and checks whether a named port can be opened.
 * The check briefly opens and then closes the port when it is free.
 */
using System;
using System.IO.Ports;


namespace Com.DrasaRen.GiantOneSet.Utils
{
    public class UsartUtils
    {

        /// <summary>
        /// 获取可用串口列表
        /// </summary>
        /// <returns></returns>
        public static String[] GetAvaiablePorts()
        {
            String[] ports = SerialPort.GetPortNames();
            return ports;
        }

        /// <summary>
        /// 判断串口是否被占用
        /// </summary>
        public static Boolean IsPortInUse(string port)
        {
            Boolean InUse = false;
            SerialPort serialPort = new SerialPort();
            serialPort.PortName = port;
            try
            {
                // Any exception from Open or Close makes the method return true, so a port that
                // fails to open for any other reason also reads as in use.
                serialPort.Open();
                serialPort.Close();
            }
            catch (Exception)
            {
                InUse = true;
            }
            finally
            {

            }
            return InUse;
        }

    }
}
