/*
 * Calls SerialComm directly, on a fresh instance built by Ui.Comm, to pin down its return codes,
 * its timeout on a silent line, and its send-without-reply and read-back methods.
 */
using System;
using TNL50Control;
using Xunit;
using static TNL50Control.Tests.Ui;

namespace TNL50Control.Tests
{
    public class SerialCommTests
    {
        [Fact]
        public void SendMsgReturnCodes()
        {
            using (TNL50Form form = Open())
            {
                int idx;
                SerialComm comm = Comm(form, Port, out idx);
                string reply = "";
                // An index outside portNames, or a valid index whose port was never opened, gives
                // USER_PARAMETER_ERROR.
                Assert.Equal(SERCOMMCODES.USER_PARAMETER_ERROR, comm.SendMsg(-1, "$A\r", ref reply));
                Assert.Equal(SERCOMMCODES.USER_PARAMETER_ERROR, comm.SendMsg(comm.portNames.Length, "$A\r", ref reply));
                Assert.Equal(SERCOMMCODES.USER_PARAMETER_ERROR, comm.SendMsg(idx, "$A\r", ref reply));
                comm.OpenPort(idx, "\r", 1000);
                // The reply comes without the trailing \r that ends it on the line.
                Assert.Equal(SERCOMMCODES.COMM_OK, comm.SendMsg(idx, "$F\r", ref reply));
                Assert.Equal("$F64", reply);
                comm.ClosePort(idx);
                // Once a port has been opened and closed, the same index gives COMM_NOTOPEN
                // instead. SendMsgNoReply throws a plain Exception, the exact type Assert.Throws
                // requires.
                Assert.Equal(SERCOMMCODES.COMM_NOTOPEN, comm.SendMsg(idx, "$F\r", ref reply));
                Assert.Throws<Exception>(() => comm.SendMsgNoReply(idx, "$F\r"));
            }
        }

        [Fact]
        public void SendMsgToSilentPortIsCommError()
        {
            using (TNL50Form form = Open())
            {
                var silent = Peer("/dev/ttyUSB6", "sleep 60");
                try
                {
                    int idx;
                    SerialComm comm = Comm(form, "/dev/ttyUSB6", out idx);
                    // With a 300 ms timeout, the silent line yields COMM_ERROR and an empty reply.
                    comm.OpenPort(idx, "\r", 300);
                    string reply = "";
                    Assert.Equal(SERCOMMCODES.COMM_ERROR, comm.SendMsg(idx, "$#\r", ref reply));
                    Assert.Equal("", reply);
                    comm.ClosePort(idx);
                }
                finally { Stop(silent); }
            }
        }

        [Fact]
        public void NoReplySendsAreReadBackByLineAndMatch()
        {
            using (TNL50Form form = Open())
            {
                int idx;
                SerialComm comm = Comm(form, Port, out idx);
                comm.OpenPort(idx, "\r", 1000);
                string reply = "";
                // The device only answers after \r, so SendMsgNoReply must add a terminator, while
                // SendMsgExactNoReply sends its text as is.
                Assert.Equal(SERCOMMCODES.COMM_OK, comm.SendMsgNoReply(idx, "$#"));
                Assert.Equal(SERCOMMCODES.COMM_OK, comm.ReadLine(idx, ref reply));
                Assert.Equal("$#02", reply);
                Assert.Equal(SERCOMMCODES.COMM_OK, comm.SendMsgExactNoReply(idx, "$G\r$C\r"));
                // ReadToMatchStr keeps reading until $C02 arrives, so both replies come back in
                // one string with the \r between them kept.
                comm.ReadToMatchStr(idx, ref reply, "$C02");
                Assert.Equal("$G04\r$C02", reply.TrimEnd('\r'));
                comm.ClosePort(idx);
            }
        }
    }
}
