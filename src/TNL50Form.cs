/*
 * Runs a dialog that controls a TNL-50 over a serial port. The user picks a port and connects; the
 * form then reads four device values with hex query commands and mirrors them into the radio
 * buttons and up/down boxes. Each user change becomes a "$" command, and the value in the device's
 * reply is stored back into the matching cached field. Every exchange goes through SendSerialCmd,
 * which wraps the SerialComm object and pauses after each command. UpdateUI copies the cached
 * fields into the controls while m_Initialized is false, so the CheckedChanged events it raises
 * send nothing back to the device.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace TNL50Control
{
    public partial class TNL50Form : Form
    {
        /// <summary>
        /// Fixed 100-byte buffers; SerialAnswer is zeroed before every command in SendSerialCmd.
        /// </summary>
        byte[] SerialCommand = new byte[100];
        byte[] SerialAnswer = new byte[100];

        /// <summary>
        /// Created in the constructor with this form, and addressed by the combo box's selected
        /// index for every open, send and close.
        /// </summary>
        SerialComm serComm;
        /// <summary>
        /// Decides which way the Connect button toggles: a click opens the port when false and
        /// closes it when true.
        /// </summary>
        bool isConnected = false;

        /// <summary>
        /// Last values read from or accepted by the device, in the device's own numbers. The two
        /// intensities are percent values, the configuration is a bit field (bit 0 input inversion,
        /// bit 1 configurable pulse width), and the pulse width counts steps of
        /// PWLengthNUD.Increment.
        /// </summary>
        int m_ContinuousLightIntensity = 0;
        int m_FlashCurrent = 0;
        /// <summary>
        /// Gate for sending: false until the constructor finishes and while UpdateUI is writing the
        /// controls, so programmatic radio changes don't become commands. The two intensity send
        /// methods, the strobe handlers and UpdateUI itself check it.
        /// </summary>
        bool m_Initialized = false;
        int m_Configuration = 0;
        int m_FlashPulseLengthRAW = 0;

        /// <summary>
        /// Toggled by Ctrl+D. When true, every command and reply is echoed to the status box, not
        /// only the failures.
        /// </summary>
        bool m_printDebug = false;

        /// <summary>
        /// The port list is filled before m_Initialized is set, and it is set last, so nothing is
        /// sent while the form is being built.
        /// </summary>
        public TNL50Form()
        {
            InitializeComponent();
            serComm = new SerialComm(this);
            refreshSerPortsButton_Click(null, null);
            m_Initialized = true;
        }
        /// <summary>
        /// Closes the port at the selected index on every close, whether or not Connect was used.
        /// </summary>
        private void TNL50Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            serComm.ClosePort(commPortCB.SelectedIndex);
        }
        private void TNL50Form_KeyDown(object sender, KeyEventArgs e)
        {
            // The modifier comparison is exact, so Ctrl+Shift+D does not toggle. The designer's
            // KeyPreview lets the form see the key before the focused control does.
            if (e.KeyCode == Keys.D && Control.ModifierKeys == Keys.Control)
            {
                e.Handled = true;
                m_printDebug = !m_printDebug;
                // The serial wrapper keeps its own copy of the flag, so it is pushed there on
                // every toggle.
                serComm.m_printDebug = m_printDebug;
            }
        }
        
        private void TNL50Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        #region UI update methods
        //Messages can be sent from a separate thread, so use the UI invoker other wise it crashes
        public delegate void WriteToStatusDisplayDelegate(string msg);
        /// <summary>
        /// From a worker thread the call is queued with BeginInvoke and returns at once. On the UI
        /// thread it appends msg, adding a newline if one is missing, then moves the caret to the
        /// end so the newest line stays visible. Example: "Port open" and "Port open\n" both
        /// produce one line.
        /// </summary>
        public void WriteStatusBox(string msg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new WriteToStatusDisplayDelegate(WriteStatusBox), new object[] { msg });
                return;
            }
            if (msg.EndsWith("\n"))
                this.StatusTextBox.AppendText(msg);
            else
                this.StatusTextBox.AppendText(msg + "\n");
            this.StatusTextBox.Select(this.StatusTextBox.Text.Length, 0);
            this.StatusTextBox.ScrollToCaret();
        }
        /// <summary>
        /// Same as WriteStatusBox but appends msg exactly as given, so several calls can build one
        /// line.
        /// </summary>
        public void WriteStatusBoxNoNL(string msg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new WriteToStatusDisplayDelegate(WriteStatusBoxNoNL), new object[] { msg });
                return;
            }
            this.StatusTextBox.AppendText(msg);

            this.StatusTextBox.Select(this.StatusTextBox.Text.Length, 0);
            this.StatusTextBox.ScrollToCaret();
        }
        #endregion
        #region Interface cmd strings
        #region COM port management
        /// <summary>
        /// Also called from the constructor with null arguments. The list is rebuilt from
        /// serComm.portNames and the first port is preselected. With no ports the box stays empty
        /// and SelectedIndex is -1, which connectButton_Click rejects.
        /// </summary>
        private void refreshSerPortsButton_Click(object sender, EventArgs e)
        {
            // Re-enumerate serial ports
            serComm.RebuildPortList();
            commPortCB.Items.Clear();
            for (int i = 0; i < serComm.portNames.Length; i++)
            {
                this.commPortCB.Items.Add(serComm.portNames[i]);
            }
            if (commPortCB.Items.Count > 0)
                commPortCB.SelectedIndex = 0;
        }
        /// <summary>
        /// Toggles the connection. Connecting locks the port choice and refresh button and enables
        /// the properties group; disconnecting reverses all of that.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            if (commPortCB.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a COM-port before trying to connect!",
                    "Connection Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(isConnected)
            {
                serComm.ClosePort(commPortCB.SelectedIndex);
                isConnected = false;
                connectButton.Text = "Connect";
                commPortCB.Enabled = true;
                refreshSerPortsButton.Enabled = true;
                this.TNL50PropertiesGB.Enabled = false;
                return;
            }

            // Opens the port with the carriage return that ends every command in this form, then
            // reads every value and shows it.
            serComm.OpenPort(commPortCB.SelectedIndex, "\r", 1000);
            isConnected = true;
            connectButton.Text = "Disconnect";
            commPortCB.Enabled = false;
            refreshSerPortsButton.Enabled = false;
            this.TNL50PropertiesGB.Enabled = true;
            CheckValues();
            UpdateUI();
        }
        #endregion
        #region Low level comm command wrappers
        /// <summary>
        /// Sends cmd on the selected port and returns the SerialComm result code, with the reply in
        /// ansStr, which is reset to empty first. Trailing \r and \n are trimmed only for display.
        /// The 100 ms sleep follows every command, so CheckValues' six commands hold the UI thread
        /// for at least 600 ms.
        /// </summary>
        private SERCOMMCODES SendSerialCmd(string cmd, ref string ansStr, uint timeout)
        {
            SERCOMMCODES ret = SERCOMMCODES.COMM_OK;
            char[] delimiterChars = new char[] { '\r', '\n' };
            ansStr = "";
            System.Array.Clear(SerialAnswer, 0, SerialAnswer.Length);

            ret = serComm.SendMsg(commPortCB.SelectedIndex, cmd, ref ansStr);
            // In debug mode every exchange is logged; otherwise only failures are.
            if (m_printDebug)
            {
                if (ret == SERCOMMCODES.COMM_OK)
                    WriteStatusBox("Cmd:" + cmd.TrimEnd(delimiterChars) + ". Reply:" + ansStr.TrimEnd(delimiterChars));
                else
                    WriteStatusBox("Cmd:" + cmd.TrimEnd(delimiterChars) + ". Reply:" + ansStr.TrimEnd(delimiterChars) + Environment.NewLine + "+++ No communication with TNL-50 +++ ");
            }
            else
                if (ret != SERCOMMCODES.COMM_OK)
                    WriteStatusBox("Error Cmd:" + cmd.TrimEnd(delimiterChars) + ". Reply:" + ansStr.TrimEnd(delimiterChars) + Environment.NewLine + "+++ No communication with TNL-50 +++ ");
            
            //Always sleep some to prevent flodding the serial port
            Thread.Sleep(100);
            return(ret);
        }
        /// <summary>
        /// Queries one value. It returns 0 and sets value on success, -1 if the exchange failed, -2
        /// if the reply does not echo the command, and -3 if the rest is not hex; value is
        /// untouched on any error. Example: cmd "$F\r" with reply "$F4B" passes the echo check on
        /// "$F", and Substring(2) parses "4B" as 75.
        /// </summary>
        private int GetCmdValue(string cmd, ref int value, uint timeout)
        {
            string ansStr = "";
            char[] delimiterChars = new char[] { '\r', '\n' };
            SERCOMMCODES ret = SendSerialCmd(cmd, ref ansStr, 1000);
            if (ret != SERCOMMCODES.COMM_OK)
            {
                return(-1);
            }
            if(!ansStr.StartsWith(cmd.TrimEnd(delimiterChars)))
            {
                return(-2);
            }
            try
            {
                // The reply is taken as two echo characters followed by hex digits. A reply of
                // only the echo leaves an empty string, which fails to parse and gives -3.
                value = int.Parse(ansStr.Substring(2), System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                return(-3);
            }
            return(0); //All OK
        }
        #endregion
        #region Value updating methods
        /// <summary>
        /// Runs the read sequence and stops at the first failure. "$u99" must succeed, the "$#"
        /// reply must start with "$#02", and then the four values are read in the order A, F, C, G.
        /// It returns 0, or -1 to -7 by the step that failed. Fields read before a failure keep
        /// their new values; later ones keep the old ones.
        /// </summary>
        private int CheckValues()
        {
            int ret = 0;
            string ansStr="";
            SERCOMMCODES res = SendSerialCmd("$u99\r", ref ansStr, 1000);
            if (res != SERCOMMCODES.COMM_OK)
                return(-1);
            res = SendSerialCmd("$#\r", ref ansStr, 1000);
            if (res != SERCOMMCODES.COMM_OK)
                return(-2);
            if (!ansStr.StartsWith("$#02"))
            {
                WriteStatusBox("Error! Connected device is not TNL-50");
                return(-3);
            }

            ret = GetCmdValue("$A\r", ref m_ContinuousLightIntensity, 1000);
            if (ret != 0)
            {
                WriteStatusBox("Failed reading Continuous Light value.");
                return(-4);
            }

            ret = GetCmdValue("$F\r", ref m_FlashCurrent, 1000);
            if (ret != 0)
            {
                WriteStatusBox("Failed reading Flash Intensity value.");
                return(-5);
            }

            ret = GetCmdValue("$C\r", ref m_Configuration, 1000);
            if (ret != 0)
            {
                WriteStatusBox("Failed reading Configuration value.");
                return(-6);
            }

            ret = GetCmdValue("$G\r", ref m_FlashPulseLengthRAW, 1000);
            if (ret != 0)
            {
                WriteStatusBox("Failed reading Flash PW value.");
                return(-7);
            }

            return(0);
        }
        /// <summary>
        /// Copies the cached fields into the controls. It returns at once if m_Initialized is
        /// false, which also makes it a no-op when a handler fired by its own changes calls it.
        /// Out-of-range values are reported in the status box and clamped to the NUD limits, and
        /// the clamped value is stored back in the field.
        /// </summary>
        private void UpdateUI()
        {
            if (!m_Initialized)
                return;
            // Every path must reach the reset to true at the end; a return in between would leave
            // all sends blocked.
            m_Initialized = false; //To prevent updating configs while displaying them

            #region Update Traffic safety mode controls
            //First check that the value of the light is within certain bounds.
            //Note that NUD.maximum and NUD.minimum are reused in the method, don't use them as temp vars.
            if (m_ContinuousLightIntensity>ContinuousLightIntensityCustomValueNUD.Maximum)
            {
                // Example: a read of 120 against the NUD's default Maximum of 100 logs this
                // message, becomes 100 and selects High below.
                WriteStatusBox("Safety Intensity value:" + m_ContinuousLightIntensity.ToString() + " > Expected: " + ContinuousLightIntensityCustomValueNUD.Maximum.ToString());
                m_ContinuousLightIntensity = (int)(ContinuousLightIntensityCustomValueNUD.Maximum);
            }
            if (m_ContinuousLightIntensity < ContinuousLightIntensityCustomValueNUD.Minimum)
            {
                WriteStatusBox("Safety Intensity Value:" + m_ContinuousLightIntensity.ToString() + " < Expected: " + ContinuousLightIntensityCustomValueNUD.Minimum.ToString());
                m_ContinuousLightIntensity = (int)(ContinuousLightIntensityCustomValueNUD.Minimum);
            }
            this.ContinuousLightIntensityCustomValueNUD.Value = m_ContinuousLightIntensity;

            //default to disabling the Custom Set button and NUD
            this.ContinuousLightIntensityCustomValueSetButton.Enabled = false;
            this.ContinuousLightIntensityCustomValueNUD.ReadOnly = true;

            this.ContinuousLightIntensityCustomValueSetButton.Enabled = false;
            // Exactly 0, 50, 75 and 100 map to the preset buttons; any other value selects Custom
            // and unlocks the NUD and Set button. Setting Checked raises CheckedChanged, but with
            // m_Initialized false the send is skipped.
            if (m_ContinuousLightIntensity == 0)
                this.ContinuousLightIntensityOffRadioButton.Checked = true;
            else if (m_ContinuousLightIntensity == 50)
                this.ContinuousLightIntensityLowRadioButton.Checked = true;
            else if (m_ContinuousLightIntensity == 75)
                this.ContinuousLightIntensityMediumRadioButton.Checked = true;
            else if (m_ContinuousLightIntensity == 100)
                this.ContinuousLightIntensityHighRadioButton.Checked = true;
            else
            {
                this.ContinuousLightIntensityCustomRadioButton.Checked = true;
                //Enable the custom set button since a value other than standards set is present
                this.ContinuousLightIntensityCustomValueNUD.ReadOnly = false;
                this.ContinuousLightIntensityCustomValueSetButton.Enabled = true;
            }
            #endregion
            #region Update Flash Output Intensity controls
            //First check that the value of the light is within certain bounds.
            //Note that NUD.maximum and NUD.minimum are reused in the method, don't use them as temp vars.
            if (m_FlashCurrent > FlashCurrentCustomValueNUD.Maximum)
            {
                WriteStatusBox("Flash Intensity Value:" + m_FlashCurrent.ToString() + " > Expected: " + FlashCurrentCustomValueNUD.Maximum.ToString());
                m_FlashCurrent = (int)(FlashCurrentCustomValueNUD.Maximum);
            }
            if (m_FlashCurrent < FlashCurrentCustomValueNUD.Minimum)
            {
                WriteStatusBox("Flash Intensity Value:" + m_FlashCurrent.ToString() + " < Expected: " + FlashCurrentCustomValueNUD.Minimum.ToString());
                m_FlashCurrent = (int)(FlashCurrentCustomValueNUD.Minimum);
            }
            this.FlashCurrentCustomValueNUD.Value = m_FlashCurrent;

            //default to disabling the Custom Set button and NUD
            this.FlashCurrentCustomValueNUD.ReadOnly = true;
            this.FlashCurrentCustomValueSetButton.Enabled = false;

            // Same mapping as for safety intensity: 0, 50, 75 and 100 select presets, and anything
            // else selects Custom.
            if (m_FlashCurrent == 0)
                this.FlashCurrentOffRadioButton.Checked = true;
            else if (m_FlashCurrent == 50)
                this.FlashCurrentLowRadioButton.Checked = true;
            else if (m_FlashCurrent == 75)
                this.FlashCurrentMediumRadioButton.Checked = true;
            else if (m_FlashCurrent == 100)
                this.FlashCurrentHighRadioButton.Checked = true;
            else
            {
                this.FlashCurrentCustomRadioButton.Checked = true;
                //Enable the custom set button since a value other than standards set is present
                this.FlashCurrentCustomValueNUD.ReadOnly = false;
                this.FlashCurrentCustomValueSetButton.Enabled = true;
            }
            #endregion

            #region Update Strobe control logic settings (Pulse output size control)
            // Bit 1 (value 2) of the configuration: clear means the flash follows the strobe width
            // and the width controls are disabled; set means a fixed width and they are enabled.
            // Example: m_Configuration 3 selects Configurable here and Inverted below.
            if ((m_Configuration & 2) == 0)
            {
                this.PWSameAsStrobeRadBtn.Checked = true;
                this.PWLengthNUD.Enabled = false;
                this.PWLengthSetBtn.Enabled = false;
            }
            else
            {
                this.PWConfigurableRadBtn.Checked = true;
                this.PWLengthNUD.Enabled = true;
                this.PWLengthSetBtn.Enabled = true;
            }
            #endregion
            #region Update Input inversion enable
            if ((m_Configuration & 1) == 0)
                this.InputInversionNormalRadBtn.Checked = true;
            else
                this.InputInversionInvertedRadBtn.Checked = true;
            #endregion
            #region Update flash output pulse width
            // The device counts pulse width in steps of the NUD increment (50), and the NUD shows
            // the product. A Maximum of 1000000 allows a raw value up to 20000, so a raw 25000 is
            // logged and clamped to 20000. Example: raw 4 displays 200.
            if (m_FlashPulseLengthRAW * PWLengthNUD.Increment > PWLengthNUD.Maximum)
            {
                WriteStatusBox("Flash PW Value:" + m_FlashPulseLengthRAW.ToString() + " > Expected: " + (PWLengthNUD.Maximum / PWLengthNUD.Increment).ToString());
                m_FlashPulseLengthRAW = (int)(PWLengthNUD.Maximum / PWLengthNUD.Increment);
            }
            if (m_FlashPulseLengthRAW * PWLengthNUD.Increment < PWLengthNUD.Minimum)
            {
                WriteStatusBox("Flash PW Value:" + m_FlashPulseLengthRAW.ToString() + " < Expected: " + (PWLengthNUD.Minimum / PWLengthNUD.Increment).ToString());
                m_FlashPulseLengthRAW = (int)(PWLengthNUD.Minimum / PWLengthNUD.Increment);
            }

            this.PWLengthNUD.Value = m_FlashPulseLengthRAW * PWLengthNUD.Increment;
            #endregion

            m_Initialized = true;
        }
        #endregion 
        #region Low level send commands
        /// <summary>
        /// Sends "$A" with the value as at least two upper-case hex digits, e.g. 75 gives "$A4B\r",
        /// and stores the value in the device's reply, which may differ from the one sent. Skipped
        /// while m_Initialized is false. Controls are not redrawn here; the radio handlers call
        /// UpdateUI afterwards.
        /// </summary>
        private void SendContinuousLightIntensity(int value)
        {
            if (!m_Initialized)
                return;
            string ansStr = "";
            SERCOMMCODES res = SendSerialCmd("$A" + value.ToString("X2") + "\r", ref ansStr, 1000);
            if (res == SERCOMMCODES.COMM_OK) //Received a valid hex number
            {
                if(ansStr[0] == '$' && ansStr[1]=='A')
                {
                    try
                    {
                        m_ContinuousLightIntensity = int.Parse(ansStr.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception)
                    {
                        WriteStatusBox("Failed parsing $A command reply.");
                        return;
                    }
                }
                else
                {
                    WriteStatusBox("Unexpected reply to $A command.");
                    return;
                }
            }
            else
                WriteStatusBox("Failed sending $A command.");
        }
        /// <summary>
        /// Same exchange as SendContinuousLightIntensity but with "$F", and it redraws the controls
        /// itself. On any error the cached value stays as it was, so UpdateUI puts the controls
        /// back to it.
        /// </summary>
        private void SendFlashCurrent(int value)
        {
            if (!m_Initialized)
                return;
            string ansStr = "";
            SERCOMMCODES res = SendSerialCmd("$F" + value.ToString("X2") + "\r", ref ansStr, 1000);
            if (res == SERCOMMCODES.COMM_OK) //Received a valid hex number
            {
                if (ansStr[0] == '$' && ansStr[1] == 'F')
                {
                    try
                    {
                        m_FlashCurrent = int.Parse(ansStr.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception)
                    {
                        WriteStatusBox("Failed parsing $F command reply.");
                    }
                }
                else
                {
                    WriteStatusBox("Unexpected reply to $F command.");
                }
            }
            else
                WriteStatusBox("Failed sending $F command.");
            UpdateUI();
        }
        /// <summary>
        /// Writes the whole configuration byte, so callers pass m_Configuration with one bit
        /// changed. It does not check m_Initialized itself; the strobe handlers do. The accepted
        /// value replaces m_Configuration before the controls are redrawn.
        /// </summary>
        private void SetCCmd(int newConfiguration)
        {
            string ansStr="";
            SERCOMMCODES res = SendSerialCmd("$C"+newConfiguration.ToString("X2")+"\r", ref ansStr, 1000);
            if (res == SERCOMMCODES.COMM_OK) //Received a valid hex number
            {
                if (ansStr[0] == '$' && ansStr[1] == 'C')
                {
                    try
                    {
                        m_Configuration = int.Parse(ansStr.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception)
                    {
                        WriteStatusBox("Failed parsing $C command reply.");
                    }
                }
                else
                {
                    WriteStatusBox("Unexpected reply to $C command.");
                }
            }
            else
                WriteStatusBox("Failed sending $C command.");
            UpdateUI();
        }
        /// <summary>
        /// Sends the pulse width in device steps, e.g. 4 gives "$G04\r", and stores the echoed
        /// value before redrawing.
        /// </summary>
        private void SetFlashPulseLenCmd(int newPulseLengthRAW)
        {
            string ansStr = "";
            SERCOMMCODES res = SendSerialCmd("$G" + newPulseLengthRAW.ToString("X2") + "\r", ref ansStr, 1000);
            if (res == SERCOMMCODES.COMM_OK) //Received a valid hex number
            {
                if (ansStr[0] == '$' && ansStr[1] == 'G')
                {
                    try
                    {
                        m_FlashPulseLengthRAW = int.Parse(ansStr.Substring(2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch (Exception)
                    {
                        WriteStatusBox("Failed parsing $G command reply.");
                    }
                }
                else
                {
                    WriteStatusBox("Unexpected reply to $G command.");
                }
            }
            else
                WriteStatusBox("Failed sending $G command.");
            UpdateUI();
        }
        
        #endregion
        #region Traffic safety mode UI eventhandlers
        /// <summary>
        /// Each preset handler acts only on the button that became checked, since unchecking the
        /// previous button raises the same event.
        /// </summary>
        private void ContinuousLightIntensityOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendContinuousLightIntensity(0);
                UpdateUI();
            }
        }
        private void ContinuousLightIntensityLowRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendContinuousLightIntensity(50);
                UpdateUI();
            }
        }
        private void ContinuousLightIntensityMediumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendContinuousLightIntensity(75);
                UpdateUI();
            }
        }
        private void ContinuousLightIntensityHighRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendContinuousLightIntensity(100);
                UpdateUI();
            }
        }
        private void ContinuousLightIntensityCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking Custom unlocks the NUD and Set button. Unchecking it, also from
            // UpdateUI, leaves them as UpdateUI set them.
            if ((sender as RadioButton).Checked)
            {
                this.ContinuousLightIntensityCustomValueSetButton.Enabled = true;
                this.ContinuousLightIntensityCustomValueNUD.ReadOnly = false;
            }
        }
        /// <summary>
        /// If the send fails or the reply is rejected, m_ContinuousLightIntensity is unchanged, so
        /// the NUD snaps back to the previously cached value.
        /// </summary>
        private void ContinuousLightIntensityCustomValueSetButton_Click(object sender, EventArgs e)
        {
            SendContinuousLightIntensity((int)ContinuousLightIntensityCustomValueNUD.Value);

            //Show the value the device actually accepted
            this.ContinuousLightIntensityCustomValueNUD.Value = m_ContinuousLightIntensity;
        }
        #endregion
        #region Flash intensity UI eventhandlers
        private void FlashCurrentOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendFlashCurrent(0);
                UpdateUI();
            }
        }
        private void FlashCurrentLowRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendFlashCurrent(50);
                UpdateUI();
            }
        }
        private void FlashCurrentMediumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendFlashCurrent(75);
                UpdateUI();
            }
        }
        private void FlashCurrentHighRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                SendFlashCurrent(100);
                UpdateUI();
            }
        }
        private void FlashCurrentCustomRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                this.FlashCurrentCustomValueSetButton.Enabled = true;
                this.FlashCurrentCustomValueNUD.ReadOnly = false;
            }
        }
        /// <summary>
        /// SendFlashCurrent has already redrawn the controls, so a custom 50 ends with Low checked
        /// and the NUD locked again.
        /// </summary>
        private void FlashCurrentCustomValueSetButton_Click(object sender, EventArgs e)
        {
            SendFlashCurrent((int)FlashCurrentCustomValueNUD.Value);

            //Show the value the device actually accepted
            this.FlashCurrentCustomValueNUD.Value = m_FlashCurrent;
        }
        #endregion
        #region Strobe control UI event handlers
        /// <summary>
        /// Clears bit 1 and keeps the other bits, e.g. 3 becomes 1, sent as "$C01\r".
        /// </summary>
        private void PWSameAsStrobeRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked && m_Initialized)
            {
                SetCCmd(m_Configuration & (~0x02));
            }
        }
        /// <summary>
        /// Sets bit 1 and keeps the others, e.g. 1 becomes 3.
        /// </summary>
        private void PWConfigurableRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked && m_Initialized)
            {
                SetCCmd(m_Configuration | (0x02));
            }
        }
        /// <summary>
        /// Clears bit 0, e.g. 3 becomes 2.
        /// </summary>
        private void InputInversionNormalRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked && m_Initialized)
            {
                SetCCmd(m_Configuration & (~0x01));
            }
        }
        /// <summary>
        /// Sets bit 0, e.g. 2 becomes 3.
        /// </summary>
        private void InputInversionInvertedRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked && m_Initialized)
            {
                SetCCmd(m_Configuration | (0x01));
            }
        }
        /// <summary>
        /// Converts the displayed width back to device steps. The decimal-to-int cast truncates, so
        /// a typed 225 becomes 4, is sent as "$G04\r", and the redraw shows 200.
        /// </summary>
        private void PWLengthSetBtn_Click(object sender, EventArgs e)
        {
            if (m_Initialized)
            {
                SetFlashPulseLenCmd((int)(PWLengthNUD.Value / PWLengthNUD.Increment));
            }
        }
        #endregion

        /// <summary>
        /// Re-read and update all values from the TNL-50
        /// </summary>
        private void refreshPropButton_Click(object sender, EventArgs e)
        {
            // Same read-then-draw sequence as connecting, without touching the port.
            CheckValues();
            UpdateUI();
        }

        /// <summary>
        /// The title-bar help button opens AboutBox1 modally, owned by this form.
        /// </summary>
        private void TNL50Form_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            AboutBox1 abox = new AboutBox1();
            abox.ShowDialog(this);
        }
        #endregion
    }
}
