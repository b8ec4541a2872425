using System;
using System.Windows;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace TNL50Control
{
    /*
       * This class implements a serial port communication class to
       * query and control the TriggerTuNeOn system.
       * */


    /* 
     * Possible errorcodes returned by the methods in the communication classes
     * */
    public enum SERCOMMCODES
    {
        FIRMWARE_UPDATE_ABORTED = -15,
        USER_PARAMETER_ERROR = -14,
        REPLY_BAD_DATA_FORMAT = -13,
        REPLY_PACKET_BAD_ERROR_CODE = -12,
        REPLY_PACKET_BAD_CRC = -11,
        COMM_NOPORT = -10,
        COMM_NOTOPEN = -9,
        COMM_OPENFAIL = -8,
        COMM_WRITEFAIL = -7,
        COMM_READFAIL = -6,
        COMM_WRITETIMEOUT = -5,
        COMM_READTIMEOUT = -4,
        COMM_SETBAUDFAIL = -3,
        COMM_ERROR = -2,
        FUNCTION_NOT_AVAILABLE = -1,
        COMM_OK = 0,
    }


    public class SerialComm
    {

        private TNL50Form mainFormRef;

        SerialPort[] serialPorts;
        public string[] portNames;
        private static int m_MaxRetries = 2;
        public bool m_printDebug;

        //Constructor
        public SerialComm(TNL50Form f)
        {
            this.mainFormRef = f;
            serialPorts = null;
        }

        public void RebuildPortList()
        {
            //Cleanup after last
            if (serialPorts != null)
            {
                //close all serialPorts, in case open
                foreach (SerialPort p in serialPorts)
                {
                    // Entries stay null for ports that were never opened.
                    if (p != null)
                    {
                        p.Close();
                        p.Dispose();
                    }
                }
                // Ports from the previous scan are closed and disposed before the arrays are
                // rebuilt. Indices refer to positions in the new portNames, and those may differ
                // after a rescan.
                serialPorts = null;
            }

            //Get list of port names
            portNames = SerialPort.GetPortNames();

            //Create the array of serial ports
            serialPorts = new SerialPort[portNames.Length];
        }

        /*
         * Open COM port at PortIdx
         * Returns
         *      COMM_OK             if COM port is ok
         *      < 0 value               if parameter is bad or port is busy
         * */
        public SERCOMMCODES OpenPort(int portIdx, string MsgNewLine, int MaxTimeout)
        {
            // Unlike SendMsg, a negative index is not checked here and fails on the array access.
            // RebuildPortList must run first, or portNames is null.
            if (portIdx >= portNames.Length)
                throw (new Exception("GeneralCommunication.OpenPort ERROR idx " + portIdx + " is out of bound."));

            //Create the serial port object if it does not exist yet
            if (serialPorts[portIdx] == null)
                serialPorts[portIdx] = new SerialPort();

            try
            {
                //Close port if open
                if (serialPorts[portIdx].IsOpen == true)
                    serialPorts[portIdx].Close();

                //Initialize port to defaults
                //Note: different instruments may have different baud rate, parity settings, etc.
                //Note: Some of these can be set through SerialPort class before port is opened
                serialPorts[portIdx].PortName = portNames[portIdx];
                // WriteLine appends this terminator and ReadLine waits for it, so it must match
                // the instrument's line ending.
                serialPorts[portIdx].NewLine = MsgNewLine;
                // ReadTimeout is in milliseconds and bounds each ReadLine call in SendMsg and
                // ReadLine.
                serialPorts[portIdx].ReadTimeout = MaxTimeout;
                serialPorts[portIdx].WriteTimeout = 1000;       //1000 ms timeout limit for writing
                serialPorts[portIdx].BaudRate = 9600;
                serialPorts[portIdx].Parity = Parity.None;
                serialPorts[portIdx].Open();
            }
            catch (Exception ex)
            {
                mainFormRef.WriteStatusBox("GeneralCommunication.OpenPort ERROR: " + ex.ToString());

                // The exception is rethrown after it is logged, so a failed open never returns a
                // code. COMM_OK is the only value this method returns.
                throw;
            }

            return SERCOMMCODES.COMM_OK;
        }


        public SERCOMMCODES ClosePort(int portIdx)
        {
            // A port that was never opened has a null slot and still gives COMM_OK.
            if (portIdx < 0 || portIdx >= portNames.Length)
                return SERCOMMCODES.USER_PARAMETER_ERROR;

            //If port was not opened, don't bother. Otherwise, close it
            if (serialPorts[portIdx] != null)
                serialPorts[portIdx].Close();

            return SERCOMMCODES.COMM_OK;
        }

        /*
         * Send an ASCII string Cmd to instrument and read back ASCII string reply.
         * Returns COMM_OK if communication succeeds, otherwise 
         *          returns a low SERCOMMCODES code
         * */
        public SERCOMMCODES SendMsg(int portIdx, string Cmd, ref string reply)
        {
            if (portIdx >= portNames.Length || portIdx < 0)
                return SERCOMMCODES.USER_PARAMETER_ERROR;

            // serialPorts is null until RebuildPortList has run. The check keeps the indexer from
            // failing, but portNames above is read first.
            if ((serialPorts == null) || (serialPorts[portIdx] == null))
                return SERCOMMCODES.USER_PARAMETER_ERROR;

            if (serialPorts[portIdx].IsOpen == false)
                return SERCOMMCODES.COMM_NOTOPEN;

            //First, clean out the read buffer
            if (serialPorts[portIdx].BytesToRead > 0)
                serialPorts[portIdx].ReadExisting();

            //Send the string
            serialPorts[portIdx].WriteLine(Cmd);

            //Wait a bit for reply
            Thread.Sleep(10);

            //Try to get back a line. If something came back, break.
            //But, always retry a couple of times if can't read reply
            reply = "";
            int retryCount;
            for (retryCount = 0; retryCount < m_MaxRetries; retryCount++)
            {
                try
                {
                    //Always returns line terminated with command we set port to use
                    reply = serialPorts[portIdx].ReadLine();

                    // A bare terminator gives an empty line. It is treated like a timeout, except
                    // that the wait is shown to the user.
                    if (reply.Length > 0)
                        break;
                    else
                        mainFormRef.WriteStatusBox("Please wait. Retrying command " + Cmd);
                }
                catch (System.TimeoutException)
                {
                }
            }

            // retryCount only reaches m_MaxRetries when no read produced a non-empty line. With
            // m_MaxRetries = 2 and ReadTimeout = 500 ms, a silent instrument costs about 1 s
            // before COMM_ERROR is returned.
            if (retryCount == m_MaxRetries)
                return SERCOMMCODES.COMM_ERROR;

            return SERCOMMCODES.COMM_OK;
        }


        /*
         * Sends command to serial port, no reply read
         * */
        public SERCOMMCODES SendMsgNoReply(int portIdx, string Cmd)
        {
            // These send and read helpers throw on bad input instead of returning a code as
            // SendMsg does.
            if (portIdx >= portNames.Length)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx out of bound."));

            if ((serialPorts == null) || (serialPorts[portIdx] == null))
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: serialPorts array null."));

            if (serialPorts[portIdx].IsOpen == false)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx not opened."));

            //Clean out read buffer
            if (serialPorts[portIdx].BytesToRead > 0)
                serialPorts[portIdx].ReadExisting();

            //Send the string
            serialPorts[portIdx].WriteLine(Cmd);

            // The command is echoed to the status box only in debug mode.
            if (m_printDebug)
                mainFormRef.WriteStatusBox(Cmd);

            return SERCOMMCODES.COMM_OK;
        }

        /*
         * Sends command to serial port, no reply read, and exact string is sent w/o new line
         * */
        public SERCOMMCODES SendMsgExactNoReply(int portIdx, string Cmd)
        {
            if (portIdx >= portNames.Length)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx out of bound."));

            if ((serialPorts == null) || (serialPorts[portIdx] == null))
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: serialPorts array null."));

            if (serialPorts[portIdx].IsOpen == false)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx not opened."));

            //Clean out read buffer
            if (serialPorts[portIdx].BytesToRead > 0)
                serialPorts[portIdx].ReadExisting();

            //Send the string
            serialPorts[portIdx].Write(Cmd);

            if (m_printDebug)
                mainFormRef.WriteStatusBox(Cmd);

            return SERCOMMCODES.COMM_OK;
        }


        /*
         * Read a line from serial port, Blocks until line arrives
         * */
        public SERCOMMCODES ReadLine(int portIdx, ref string reply)
        {
            if (portIdx >= portNames.Length)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx out of bound."));

            if ((serialPorts == null) || (serialPorts[portIdx] == null))
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: serialPorts array null."));

            if (serialPorts[portIdx].IsOpen == false)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx not opened."));

            //Make sure no old data comes back
            reply = "";
            reply = serialPorts[portIdx].ReadLine();

            return SERCOMMCODES.COMM_OK;
        }

        /*
         * Read all data from serial port object until a specified matchStr string is received.
         * Blocks until match string is received.
         * */
        public void ReadToMatchStr(int portIdx, ref string recvStr, string matchStr)
        {
            if (portIdx >= portNames.Length)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx out of bound."));

            if ((serialPorts == null) || (serialPorts[portIdx] == null))
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: serialPorts array null."));

            if (serialPorts[portIdx].IsOpen == false)
                throw (new Exception("GeneralCommunication.SendMsgNoReply ERROR: portIdx not opened."));

            string respFrag = "";
            recvStr = "";     //reset recvStr

            //Add a timeout of one minute. Atmel should reset if dies, eventually
            Stopwatch frwStop = new Stopwatch();
            frwStop.Start();

            do
            {
                //Check if data has come in; append it to recvStr if so
                if (serialPorts[portIdx].BytesToRead > 0)
                {
                    respFrag = serialPorts[portIdx].ReadExisting();

                    //Assemble reply
                    if (respFrag.Length > 0)
                    {
                        // Fragments are appended as they arrive. Earlier data is kept, including
                        // any text past the match string.
                        recvStr += respFrag;

                        //Print received fragment to terminal if in debug mode
                        if (m_printDebug == true)
                            this.mainFormRef.WriteStatusBoxNoNL(respFrag);

                        respFrag = "";
                    }
                }

                //Check if we found the exit criterion
                if (recvStr.IndexOf(matchStr) >= 0)     //contains expected ending string
                    break;

                Thread.Sleep(10);       //Loop sleeps for 10ms, if no data present

                TimeSpan ts = frwStop.Elapsed;
                // Minutes is only the minutes component of the elapsed span, so the loop throws
                // once at least 60 seconds have passed. Until then it polls about every 10 ms.
                if (ts.Minutes >= 1)
                    throw (new Exception("ReadToMatchStr(" + matchStr + ") timed out."));
            } while (true);
        }
    }
}
