/*
 * Runs the main window of a five-sensor display: after a login and an opened link to the
 * controller, it polls each sensor control in turn, keeps their chart ranges in saved settings and
 * routes messages to an on-screen list and a log file. A login through chkLogin unlocks the comm
 * settings. chkEnableComm then opens the Commands object, hands it to every SensorControl and
 * checks the controller version; only after that are the sensor tabs, polling and data storage
 * enabled. Two message queues are shared: errorMsgQ goes to the sensors and to Commands, and the
 * one-second clock timer drains it into lstMessages; cmdMsgQ goes to Commands, and its text is
 * written to the log together with the gathered errors. Several handlers pump messages with
 * Application.DoEvents, so a close request that arrives inside such a pump is deferred and
 * repeated later by timerAppEvent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Nortadex.Utilities.ScreeDump;
using Nortadex.Utilities.MsgQueue;
using Nortadex.Utilities.Logger;
using System.Runtime.InteropServices;

namespace Nortadex.Composer.MultiSensor
{
    public partial class MultiSensor : Form
    {
        /// <summary>
        /// File name of the user list. The constructor passes it bare, so it resolves against the
        /// working directory, while the login handler builds a full path in the program's folder
        /// instead.
        /// </summary>
        private const string UsersXmlFileName = "Users.xml";
        /// <summary>
        /// Lowest controller version accepted without a prompt. CheckFirmwareVersion splits it on
        /// dots and spaces into 00, 02 and 00 and packs it as 0*1000000 + 2*1000 + 0 = 2000 for the
        /// comparison.
        /// </summary>
        private const string controllerBaseString = "00.02.00";
        
        /// <summary>
        /// Sizes the sensors and dataStorageNames arrays and bounds every per-sensor loop. The five
        /// sensorN fields, the five tab pages and the numbered settings are fixed at five, so
        /// changing this count also needs matching members in those places.
        /// </summary>
        private const int maxSensors = 5;
        private const int chartIndexMax = 300;

        /// <summary>
        /// Holds the logged-in user's permissions. Its HeaterGain, LabData, TestPwm, Points11 and
        /// Track flags decide which save options are shown, and the object is passed to each sensor
        /// whenever the link type changes or the link opens.
        /// </summary>
        Users user = new Users();

        /// <summary>
        /// Shared error queue. It is handed to every SensorControl and to Commands, and
        /// ProcessLogQueue drains it once a second into lstMessages and errorMessages.
        /// </summary>
        Nortadex.Utilities.MsgQueue.MsgQueue errorMsgQ = new Nortadex.Utilities.MsgQueue.MsgQueue();
        /// <summary>
        /// Command queue handed to Commands. ProcessCmdLogQueue joins its items into cmdMessages,
        /// and cmdMessages decides when a log entry is written.
        /// </summary>
        Nortadex.Utilities.MsgQueue.MsgQueue cmdMsgQ = new Nortadex.Utilities.MsgQueue.MsgQueue();
        /// <summary>
        /// Log writer placed in the user's Personal folder. It records comm and save toggles,
        /// chosen file names, and the gathered command and error text.
        /// </summary>
        private Nortadex.Utilities.Logger.Logger logger = new Nortadex.Utilities.Logger.Logger(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "ComposerEliteMultiSensorLog-Cmds", 7, "CSV");

        int maxErrorCount = 5;
        int intervalCount = 0;
        /// <summary>
        /// Holds one entry per sensor; every entry is reset to an empty string whenever data saving
        /// is turned off.
        /// </summary>
        string[] dataStorageNames = new string[maxSensors];

        /// <summary>
        /// The base name plus a timestamp. It is built when saving starts and given to every sensor
        /// as its BaseFileName.
        /// </summary>
        string saveFileName;
        /// <summary>
        /// The text of txtComposerStoreFile at the moment saving starts; it is written back to the
        /// box when saving stops.
        /// </summary>
        string baseFileName;
        /// <summary>
        /// Command text gathered from cmdMsgQ between log writes. LogComposerData writes it
        /// together with errorMessages and then clears both.
        /// </summary>
        string cmdMessages;
        /// <summary>
        /// Error text gathered by ProcessLogQueue. It is written only along with command text, so
        /// once cmdMessages has been cleared, errors that arrive alone wait until command text
        /// arrives.
        /// </summary>
        string errorMessages;

        static SensorTest sensorA = new SensorTest(); 

        //Screen Saver Disabler
        // Informs system that app is in use and display modes
        // should not change
        [DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState")]
        public static extern uint SetThreadExecutionState(uint esFlags);


        /// <summary>
        /// Indexable view of sensor1 to sensor5, filled in the constructor. Loops use this array,
        /// while the code that reads and writes settings uses the named fields.
        /// </summary>
        SensorControl[] sensors = new SensorControl[maxSensors];

        /// <summary>
        /// Creates the designer controls first, because each SensorControl is built on one of the
        /// tab pages made there and is given the shared error queue. The sensors are attached to
        /// their tabs only later, in MultiSensor_Load.
        /// </summary>
        public MultiSensor()
        {
            InitializeComponent();

            sensor1 = new SensorControl(1, tabSensors.TabPages[0],errorMsgQ);
            sensor2 = new SensorControl(2, tabSensors.TabPages[1],errorMsgQ);
            sensor3 = new SensorControl(3, tabSensors.TabPages[2],errorMsgQ);
            sensor4 = new SensorControl(4, tabSensors.TabPages[3],errorMsgQ);
            sensor5 = new SensorControl(5, tabSensors.TabPages[4],errorMsgQ);

            // Array slots 0 to 4 hold sensors 1 to 5, in the same order as TabPages[0] to
            // TabPages[4] used above.
            sensors[0] = sensor1;
            sensors[1] = sensor2;
            sensors[2] = sensor3;
            sensors[3] = sensor4;
            sensors[4] = sensor5;

            // Commands receives both queues here, and Open receives them again, so its messages
            // reach the same queues whichever device is chosen.
            cmds = new Nortadex.Composer.Commands.Commands(errorMsgQ, cmdMsgQ);

            // A first validation against the bare file name with a fixed user type. The login
            // handler validates again with the operator's own entries.
            user.Validate(UsersXmlFileName,"Super User", "SUPER_USER_PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Sets up scrolling, fills the port and device lists, applies each sensor's saved chart
        /// settings and then attaches the sensors to their tabs. The notes below explain why this
        /// order is needed.
        /// </summary>
        private void MultiSensor_Load(object sender, EventArgs e)
        {
             // The minimum scroll area is the form's height less 50 pixels, with no horizontal
             // minimum. For example, an 860-pixel form gets an 810-pixel scroll height.
             Size scrollMinSize = new Size();
            scrollMinSize.Width = 0;
            scrollMinSize.Height = Size.Height - 50;

            this.AutoScrollMinSize = scrollMinSize;

        Size scrollMargin = new Size();
        scrollMargin.Width = 0;
        // When the screen is shorter than the form, the difference becomes the bottom scroll
        // margin: an 860-pixel form on a 768-pixel screen gets a 92-pixel margin. On a taller
        // screen the margin keeps its default.
        int screenHeight = Screen.PrimaryScreen.Bounds.Size.Height;

        if( screenHeight < Size.Height)
        {
            scrollMargin.Height = Size.Height - screenHeight;
            this.AutoScrollMargin = scrollMargin;
        }

        // Lists the serial port names present at start-up; a port attached later appears only
        // after the next start.
        string[] commPorts = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in commPorts)
            {
                cbPort.Items.Add(port);
            }

            // Check for Anybus 
            if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.Windows) + "\\system32\\hmsabs.dll"))
            {
                // The Anybus entry is offered only when its driver library exists in the system
                // folder.
                cbCommDevice.Items.Add("DeviceNet Anybus");
 
            }
            else
            {
                // A saved Anybus choice whose library is missing falls back to RS-232. The box's
                // Text is bound to the CommDevice setting with OnPropertyChanged, so the fallback
                // is written to that setting as well.
                if (cbCommDevice.Text == "DeviceNet Anybus")
                {
                    cbCommDevice.Text = "RS-232";
                }
            }

            // Check for  Bechoff
            if (File.Exists(Environment.GetFolderPath(System.Environment.SpecialFolder.Windows) + "\\system32\\AdsDll.dll"))
            {
                // The Bechoff entry is offered only when its library exists in the system folder.
                cbCommDevice.Items.Add("DeviceNet Bechoff");
            }
            else
            {
                // Same fallback for a saved Bechoff choice, which also reaches the bound
                // CommDevice setting.
                if (cbCommDevice.Text == "DeviceNet Bechoff")
                {
                    cbCommDevice.Text = "RS-232";
                }
            }

            // A DeviceNet link needs no port or baud rate, so both boxes are locked. cbBaudRate
            // already starts disabled in the designer, but cbPort does not.
            if ((cbCommDevice.Text == "DeviceNet Anybus") || (cbCommDevice.Text == "DeviceNet Bechoff"))
            {
                cbBaudRate.Enabled = false;
                cbPort.Enabled = false;
            }

            // Shown in the header, and copied to each sensor when saving starts so that its data
            // file can carry it.
            txtApplicationVersion.Text = ApplicationVersion();

            // Each sensor's axis ranges and display options come from its own numbered settings.
            // MultiSensor_FormClosing writes the same properties back, so a property added here
            // also needs its counterpart there.
            sensor1.AmplitudeYAxisMax               = Properties.Settings.Default.AmplitudeYAxisMax1; 
            sensor1.AmplitudeYAxisMin               = Properties.Settings.Default.AmplitudeYAxisMin1;
            sensor1.ConcentrationYAxisMax           = Properties.Settings.Default.ConcentrationYAxisMax1;
            sensor1.ConcentrationYAxisMin           = Properties.Settings.Default.ConcentrationYAxisMin1;
            sensor1.FrequencyYAxisMax               = Properties.Settings.Default.FrequencyYAxisMax1;
            sensor1.FrequencyYAxisMin               = Properties.Settings.Default.FrequencyYAxisMin1;
            sensor1.Temperature1YAxisMax            = Properties.Settings.Default.Temperature1YAxisMax1;
            sensor1.Temperature1YAxisMin            = Properties.Settings.Default.Temperature1YAxisMin1;
            sensor1.Temperature2YAxisMax            = Properties.Settings.Default.Temperature2YAxisMax1;
            sensor1.Temperature2YAxisMin            = Properties.Settings.Default.Temperature2YAxisMin1;
            sensor1.Temperature1and2YAxisMax        = Properties.Settings.Default.Temperature1and2YAxisMax1;
            sensor1.Temperature1and2YAxisMin        = Properties.Settings.Default.Temperature1and2YAxisMin1;
            sensor1.PWMYAxisMax                     = Properties.Settings.Default.PWMYAxisMax1;
            sensor1.PWMYAxisMin                     = Properties.Settings.Default.PWMYAxisMin1;
            sensor1.Enable11Points                  = Properties.Settings.Default.Enable11Points1;
            sensor1.EnableSweepDisplay              = Properties.Settings.Default.EnableSweepDisplay1;
            sensor1.EnablePwm                       = Properties.Settings.Default.EnablePwm1;
            sensor1.EnableGain                      = Properties.Settings.Default.EnableGain1;
            sensor1.EnableLegacySensor              = Properties.Settings.Default.LegacySensor1;
            sensor1.Depth                           = Properties.Settings.Default.Depth1;


            sensor2.AmplitudeYAxisMax               = Properties.Settings.Default.AmplitudeYAxisMax2;
            sensor2.AmplitudeYAxisMin               = Properties.Settings.Default.AmplitudeYAxisMin2;
            sensor2.ConcentrationYAxisMax           = Properties.Settings.Default.ConcentrationYAxisMax2;
            sensor2.ConcentrationYAxisMin           = Properties.Settings.Default.ConcentrationYAxisMin2;
            sensor2.FrequencyYAxisMax               = Properties.Settings.Default.FrequencyYAxisMax2;
            sensor2.FrequencyYAxisMin               = Properties.Settings.Default.FrequencyYAxisMin2;
            sensor2.Temperature1YAxisMax            = Properties.Settings.Default.Temperature1YAxisMax2;
            sensor2.Temperature1YAxisMin            = Properties.Settings.Default.Temperature1YAxisMin2;
            sensor2.Temperature2YAxisMax            = Properties.Settings.Default.Temperature2YAxisMax2;
            sensor2.Temperature2YAxisMin            = Properties.Settings.Default.Temperature2YAxisMin2;
            sensor2.Temperature1and2YAxisMax        = Properties.Settings.Default.Temperature1and2YAxisMax2;
            sensor2.Temperature1and2YAxisMin        = Properties.Settings.Default.Temperature1and2YAxisMin2;
            sensor2.PWMYAxisMax                     = Properties.Settings.Default.PWMYAxisMax2;
            sensor2.PWMYAxisMin                     = Properties.Settings.Default.PWMYAxisMin2;
            sensor2.Enable11Points                  = Properties.Settings.Default.Enable11Points2;
            sensor2.EnableSweepDisplay              = Properties.Settings.Default.EnableSweepDisplay2;
            sensor2.EnablePwm                       = Properties.Settings.Default.EnablePwm2;
            sensor2.EnableGain                      = Properties.Settings.Default.EnableGain2;
            sensor2.EnableLegacySensor              = Properties.Settings.Default.LegacySensor2;
            sensor2.Depth                           = Properties.Settings.Default.Depth2;
        
        
            sensor3.AmplitudeYAxisMax               = Properties.Settings.Default.AmplitudeYAxisMax3;
            sensor3.AmplitudeYAxisMin               = Properties.Settings.Default.AmplitudeYAxisMin3;
            sensor3.ConcentrationYAxisMax           = Properties.Settings.Default.ConcentrationYAxisMax3;
            sensor3.ConcentrationYAxisMin           = Properties.Settings.Default.ConcentrationYAxisMin3;
            sensor3.FrequencyYAxisMax               = Properties.Settings.Default.FrequencyYAxisMax3;
            sensor3.FrequencyYAxisMin               = Properties.Settings.Default.FrequencyYAxisMin3;
            sensor3.Temperature1YAxisMax            = Properties.Settings.Default.Temperature1YAxisMax3;
            sensor3.Temperature1YAxisMin            = Properties.Settings.Default.Temperature1YAxisMin3;
            sensor3.Temperature2YAxisMax            = Properties.Settings.Default.Temperature2YAxisMax3;
            sensor3.Temperature2YAxisMin            = Properties.Settings.Default.Temperature2YAxisMin3;
            sensor3.Temperature1and2YAxisMax        = Properties.Settings.Default.Temperature1and2YAxisMax3;
            sensor3.Temperature1and2YAxisMin        = Properties.Settings.Default.Temperature1and2YAxisMin3;
            sensor3.PWMYAxisMax                     = Properties.Settings.Default.PWMYAxisMax3;
            sensor3.PWMYAxisMin                     = Properties.Settings.Default.PWMYAxisMin3;
            sensor3.Enable11Points                  = Properties.Settings.Default.Enable11Points3;
            sensor3.EnableSweepDisplay              = Properties.Settings.Default.EnableSweepDisplay3;
            sensor3.EnablePwm                       = Properties.Settings.Default.EnablePwm3;
            sensor3.EnableGain                      = Properties.Settings.Default.EnableGain3;
            sensor3.EnableLegacySensor              = Properties.Settings.Default.LegacySensor3;
            sensor3.Depth                           = Properties.Settings.Default.Depth3;

            sensor4.AmplitudeYAxisMax               = Properties.Settings.Default.AmplitudeYAxisMax4;
            sensor4.AmplitudeYAxisMin               = Properties.Settings.Default.AmplitudeYAxisMin4;
            sensor4.ConcentrationYAxisMax           = Properties.Settings.Default.ConcentrationYAxisMax4;
            sensor4.ConcentrationYAxisMin           = Properties.Settings.Default.ConcentrationYAxisMin4;
            sensor4.FrequencyYAxisMax               = Properties.Settings.Default.FrequencyYAxisMax4;
            sensor4.FrequencyYAxisMin               = Properties.Settings.Default.FrequencyYAxisMin4;
            sensor4.Temperature1YAxisMax            = Properties.Settings.Default.Temperature1YAxisMax4;
            sensor4.Temperature1YAxisMin            = Properties.Settings.Default.Temperature1YAxisMin4;
            sensor4.Temperature2YAxisMax            = Properties.Settings.Default.Temperature2YAxisMax4;
            sensor4.Temperature2YAxisMin            = Properties.Settings.Default.Temperature2YAxisMin4;
            sensor4.Temperature1and2YAxisMax        = Properties.Settings.Default.Temperature1and2YAxisMax4;
            sensor4.Temperature1and2YAxisMin        = Properties.Settings.Default.Temperature1and2YAxisMin4;
            sensor4.PWMYAxisMax                     = Properties.Settings.Default.PWMYAxisMax4;
            sensor4.PWMYAxisMin                     = Properties.Settings.Default.PWMYAxisMin4;
            sensor4.Enable11Points                  = Properties.Settings.Default.Enable11Points4;
            sensor4.EnableSweepDisplay              = Properties.Settings.Default.EnableSweepDisplay4;
            sensor4.EnablePwm                       = Properties.Settings.Default.EnablePwm4;
            sensor4.EnableGain                      = Properties.Settings.Default.EnableGain4;
            sensor4.EnableLegacySensor              = Properties.Settings.Default.LegacySensor4;
            sensor4.Depth                           = Properties.Settings.Default.Depth4;

    
            sensor5.AmplitudeYAxisMax               = Properties.Settings.Default.AmplitudeYAxisMax5;
            sensor5.AmplitudeYAxisMin               = Properties.Settings.Default.AmplitudeYAxisMin5;
            sensor5.ConcentrationYAxisMax           = Properties.Settings.Default.ConcentrationYAxisMax5;
            sensor5.ConcentrationYAxisMin           = Properties.Settings.Default.ConcentrationYAxisMin5;
            sensor5.FrequencyYAxisMax               = Properties.Settings.Default.FrequencyYAxisMax5;
            sensor5.FrequencyYAxisMin               = Properties.Settings.Default.FrequencyYAxisMin5;
            sensor5.Temperature1YAxisMax            = Properties.Settings.Default.Temperature1YAxisMax5;
            sensor5.Temperature1YAxisMin            = Properties.Settings.Default.Temperature1YAxisMin5;
            sensor5.Temperature2YAxisMax            = Properties.Settings.Default.Temperature2YAxisMax5;
            sensor5.Temperature2YAxisMin            = Properties.Settings.Default.Temperature2YAxisMin5;
            sensor5.Temperature1and2YAxisMax        = Properties.Settings.Default.Temperature1and2YAxisMax5;
            sensor5.Temperature1and2YAxisMin        = Properties.Settings.Default.Temperature1and2YAxisMin5;
            sensor5.PWMYAxisMax                     = Properties.Settings.Default.PWMYAxisMax5;
            sensor5.PWMYAxisMin                     = Properties.Settings.Default.PWMYAxisMin5;
            sensor5.Enable11Points                  = Properties.Settings.Default.Enable11Points5;
            sensor5.EnableSweepDisplay              = Properties.Settings.Default.EnableSweepDisplay5;
            sensor5.EnablePwm                       = Properties.Settings.Default.EnablePwm5;
            sensor5.EnableGain                      = Properties.Settings.Default.EnableGain5;
            sensor5.EnableLegacySensor              = Properties.Settings.Default.LegacySensor5;
            sensor5.Depth                           = Properties.Settings.Default.Depth5;

            // The sensors join their tabs after their saved chart ranges are set: a sensor on the
            // shown tab loads at once, and its loaded charts would hold each range inside the
            // other's default limits, refusing a saved range that lies beyond them.
            tabSensor1.Controls.Add(sensor1);
            tabSensor2.Controls.Add(sensor2);
            tabSensor3.Controls.Add(sensor3);
            tabSensor4.Controls.Add(sensor4);
            tabSensor5.Controls.Add(sensor5);

            //-----------------------------------------------------
            // Mono charts begin at 0. Multi charts should start at 1
            //-----------------------------------------------------
            //Clean up multi chart start point.
           tabSensors.SelectedIndex = 1;
           tabSensors.SelectedIndex = 2;
           tabSensors.SelectedIndex = 3;
           tabSensors.SelectedIndex = 4;
           // Returning to index 0 puts Sensor 1 in front. By this point every tab has been shown
           // once, so every SensorControl has loaded before use.
           tabSensors.SelectedIndex = 0;

            	// Keep the display active
	        SetThreadExecutionState(NativeDisplayFlags.ES_DISPLAY_REQUIRED | NativeDisplayFlags.ES_SYSTEM_REQUIRED | NativeDisplayFlags.ES_CONTINUOUS);


        } // MultiSensor_Load


        /// <summary>
        /// Prints an image of the whole window. The button stays disabled until the end of the
        /// handler, so a second click can't start another print, and it is re-enabled whether or
        /// not a printer was chosen.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
           ScreenDump screenDump = new ScreenDump();
          btnPrint.Enabled = false;

            // Popup printer dialog.
            PrintDialog pd = new PrintDialog();
            DialogResult result = pd.ShowDialog();

            if (result == DialogResult.OK)
            {
                string printer = pd.PrinterSettings.PrinterName;

                // The capture starts at the form's screen position and spans its full outer size,
                // so the borders and title bar are included.
                Point startCoord = new Point(this.Location.X, this.Location.Y );

                // The form is brought forward and messages are pumped for one second so it
                // repaints without the dialog before the capture. A close requested during this
                // pump is deferred by MultiSensor_FormClosing.
                this.Activate();
                DateTime now = System.DateTime.Now;
                do
                {
                    Application.DoEvents();
                } while ((System.DateTime.Now - now).TotalSeconds < 1);

                screenDump.Print(printer, startCoord, this.Size.Width, this.Size.Height,"horizontal");
                pd.Dispose();

            }
            else
            {
                pd.Dispose();
            }

            btnPrint.Enabled = true;
        } // btnPrint_Click

        /// <summary>
        /// Saves the same whole-window capture as a PNG file. A cancelled dialog or an empty file
        /// name does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveScreenShotDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveScreenShotDialog.FileName != "")
                {
                    ScreenDump screenDump = new ScreenDump();
                    string fileName = saveScreenShotDialog.FileName;

                    // Same one-second repaint pump as in printing, so the save dialog is gone from
                    // the captured image.
                    this.Activate();

                    DateTime now = System.DateTime.Now;
                    do
                    {
                        Application.DoEvents();
                    } while ((System.DateTime.Now - now).TotalSeconds < 1);

                    // Start with the upper left corner of the client area.
                    Point startCoord = new Point(this.Location.X, this.Location.Y);
                    screenDump.Save(startCoord, this.Size.Width, this.Size.Height, fileName, System.Drawing.Imaging.ImageFormat.Png, "vertical");
                }
            }
        } // btnSave_Click 

 

        /// <summary>
        /// Clicking the box opens a save dialog. The chosen name, less any .csv, becomes the base
        /// name; a timestamp is added to it when saving starts.
        /// </summary>
        private void txtComposerStoreFile_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Comma Seperated files (*.csv)|*.csv|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    string[] fileNameParts= saveFileDialog1.FileName.Split(new string[] { ".csv" }, StringSplitOptions.RemoveEmptyEntries);
 
                    txtComposerStoreFile.Text = fileNameParts[0];
                    chkComposerSaveData.Enabled = true;
                }
                else
                {
                    // If the dialog returns an empty name, Save Data stays available only when the
                    // box already held a name.
                    if (txtComposerStoreFile.Text == "") chkComposerSaveData.Enabled = false;
                }
            }

            // The name is logged even when the dialog is cancelled; a freshly made dialog then
            // reports an empty FileName.
            logger.Save( "Save File Name\t" + saveFileDialog1.FileName);
            saveFileDialog1.Dispose();
        } // txtComposerStoreFile_Click

        /// <summary>
        /// Typed edits follow the same rule as the dialog: Save Data is offered only while a base
        /// name is present.
        /// </summary>
        private void txtComposerStoreFile_TextChanged(object sender, EventArgs e)
        {
            if (txtComposerStoreFile.Text == "") chkComposerSaveData.Enabled = false;
            else chkComposerSaveData.Enabled = true;
        } // txtComposerStoreFile_TextChanged


        /// <summary>
        /// Starting to save freezes the file name and save options and pushes them to every sensor.
        /// Stopping unlocks them again and restores the base name.
        /// </summary>
        private void chkComposerSaveData_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            int i = 0; 
            
            // Every sensor gets the same on/off state first, including sensors whose card is
            // disabled.
            for (i = 1;i <=maxSensors; i++)
            {
                sensors[i-1].SaveDataEnabled = cb.Checked; 
            }

            if (cb.Checked)
            {
                // While saving runs, the file name and options stay locked, so every sensor keeps
                // the settings it received.
                txtComposerStoreFile.Enabled = false;
                grpSaveOptions.Enabled = false;

                logger.Save("Save Data\ttrue");

                DateTime now = System.DateTime.Now;
                baseFileName = txtComposerStoreFile.Text;
                // A timestamp with minute resolution keeps runs apart: a base of run started at
                // 9:05 gives run, a space, the full month name, the day, the year and 9-05. Two
                // starts within the same minute give the same name.
                saveFileName = baseFileName + " " + now.ToString("MMMM dd yyyy H-mm");

                intervalCount = 0;
                for (i = 1; i <= maxSensors; i++)
                {
                    sensors[i-1].ApplicationVersion = txtApplicationVersion.Text;
                    sensors[i-1].ControllerVersion  = txtControllerVersion.Text;

                    sensors[i-1].BaseFileName       = saveFileName;

                    sensors[i-1].SaveAmplitude      = chkSaveAmplitude.Checked;
                    sensors[i-1].SaveConcentration  = chkSaveConcentration.Checked;
                    sensors[i-1].SaveFrequency      = chkSaveFrequency.Checked;
                    sensors[i-1].SaveTemperature1   = chkSaveTemperature1.Checked;
                    sensors[i - 1].SaveTemperature2 = chkSaveTemperature2.Checked;
                    // An option hidden for this user is never saved, even when its setting is
                    // checked, because each such option is ANDed with the Visible state that
                    // UpdateGuiControls sets.
                    sensors[i-1].SaveR2             = chkSaveR2.Checked & chkSaveR2.Visible;
                    sensors[i-1].SaveQ              = chkSaveQ.Checked & chkSaveQ.Visible;
                    sensors[i-1].SaveStdError       = chkSaveError.Checked & chkSaveError.Visible;
                    sensors[i-1].SaveSensorMode     = chkSaveSensorMode.Checked;
                    sensors[i-1].SavePwm1           = chkSavePwm1.Checked & chkSavePwm1.Visible;
                    sensors[i-1].SavePwm2           = chkSavePwm2.Checked & chkSavePwm2.Visible;
                    sensors[i - 1].SaveRav          = chkSaveRav.Checked;
                    sensors[i - 1].SaveGain = chkSaveGain.Checked & chkSaveGain.Visible;
                    sensors[i - 1].SavePID = chkSavePID.Checked & chkSavePID.Visible;
                    sensors[i - 1].Save11Points         = chkSave11Points.Checked & chkSave11Points.Visible;
                    sensors[i - 1].SaveConSteady        = chkSaveConSteady.Checked;
                    sensors[i - 1].SaveTemp1Status      = chkSaveTemp1Status.Checked;
                    sensors[i - 1].SaveTemp2Status      = chkSaveTemp2Status.Checked;
                    // numInterval allows 1 to 99, and each sensor receives the chosen count as its
                    // IntervalCount.
                    sensors[i-1].IntervalCount = (int)numInterval.Value;

                    // Only sensors whose card is enabled open a data file. The others still
                    // receive the settings but create no file.
                    if (sensors[i - 1].SensorCardEnabled)
                    {
                        sensors[i - 1].InitializeDataStoreFile();
                    }
                }
            }
            else
            {
                logger.Save("Save Data\tfalse");

                txtComposerStoreFile.Enabled = true;
                grpSaveOptions.Enabled = true;

                // Puts the base name used for this run back into the box, which stays editable
                // from now on.
                txtComposerStoreFile.Text = baseFileName;
                for (i = 1; i <= maxSensors; i++)
                {
                    dataStorageNames[i - 1] = "";
                }
            }
        } // chkComposerSaveData_CheckedChanged


        /// <summary>
        /// Runs once a second: it refreshes the clock, drains the error queue and writes any
        /// gathered text to the log. Draining errors first lets a log write carry the errors from
        /// the same second.
        /// </summary>
        private void timerTOD_Tick(object sender, EventArgs e)
        {
            DateTime tod = System.DateTime.Now;
            // F is the current culture's full date and long time pattern.
            txtTod.Text = tod.ToString("F");
            
            ProcessLogQueue();

            LogComposerData();
        } // timerTOD_Tick

        /// <summary>
        /// Checking the box opens the chosen link, connects each sensor and checks the controller
        /// version. Any failure unchecks the box, which re-enters this handler through the else
        /// branch; that branch closes the link and locks the controls again.
        /// </summary>
        private void chkEnableComm_CheckedChanged(object sender, EventArgs e)
        {
            // Stays RS232 when the device text matches no case below; in that case no Open call is
            // made.
            Nortadex.Composer.Commands.Constants.CommTypes connectionType = Nortadex.Composer.Commands.Constants.CommTypes.RS232;
            CheckBox cb = (CheckBox)sender;

            if (cb.Checked)
            {
                logger.Save( "Enable Comm");
                this.Cursor = Cursors.WaitCursor;

                switch (cbCommDevice.Text)
                {
                    case "RS-232":
                        {
                            // The RS-232 case needs a numeric baud rate. Convert.ToInt32 throws a
                            // FormatException on any other text, before the cursor is restored.
                            cmds.Open(Nortadex.Composer.Commands.Commands.MessageType.Nortadex, Nortadex.Composer.Commands.Constants.CommTypes.RS232, Nortadex.Composer.Commands.Constants.ProtocolTypes.NORTADEX, cbPort.Text, Convert.ToInt32(cbBaudRate.Text), errorMsgQ, cmdMsgQ);
                            connectionType = Nortadex.Composer.Commands.Constants.CommTypes.RS232;
 
                            break;
                        }
                    case "DeviceNet Anybus":
                        {
                            cmds.Open(Nortadex.Composer.Commands.Commands.MessageType.Nortadex, Nortadex.Composer.Commands.Constants.CommTypes.ANYBUS_PCI, Nortadex.Composer.Commands.Constants.ProtocolTypes.ANYBUS, "", 0, errorMsgQ, cmdMsgQ);
                            connectionType = Nortadex.Composer.Commands.Constants.CommTypes.ANYBUS_PCI;
                          
                            break;
                        }
                    case "DeviceNet Bechoff":
                        {
                            cmds.Open(Nortadex.Composer.Commands.Commands.MessageType.Nortadex, Nortadex.Composer.Commands.Constants.CommTypes.BECHOFF_PCI, Nortadex.Composer.Commands.Constants.ProtocolTypes.DEVICENET, "", 0, errorMsgQ, cmdMsgQ);
                            connectionType = Nortadex.Composer.Commands.Constants.CommTypes.BECHOFF_PCI;
  
                            break;
                        }
                }



                this.Cursor = Cursors.Arrow;

                // Every sensor gets the link, the user and the link type before the version query,
                // so all of them are ready when polling starts.
                for (int i = 0; i < maxSensors; i++)
                {
                    sensors[i].SetCommOnLine(cmds);
                    sensors[i].UpdateGuiControls(user,connectionType);
                }

                string controllerString = "";
                txtControllerVersion.Text = "";
                // The version is requested with argument 0. On success the reply is shown and
                // copied to every sensor for its data files.
                if (cmds.Version(0, ref controllerString))
                {

                    txtControllerVersion.Text = controllerString;
                    for (int i = 0; i < maxSensors; i++)
                    {
                        sensors[i].ControllerVersion = txtControllerVersion.Text;
                     }

                   // A version below controllerBaseString gives the operator a Yes/No prompt.
                   // Answering No unchecks the box and closes the link through the else branch.
                   if(! CheckFirmwareVersion(txtControllerVersion.Text)) chkEnableComm.Checked = false;
                    else
                    {

                        // The button shows the open state by its text and colour. grpComm is
                        // locked so the port and device can't change under an open link.
                        chkEnableComm.Text = "Comm Enabled";
                        chkEnableComm.BackColor = Color.LimeGreen;
                        grpComm.Enabled = false;
                        // Data storage and the sensor tabs unlock only here, once there is a login
                        // and a verified controller.
                        grpDataStore.Enabled = true;

                        tabSensors.Enabled = true;

                        // Start the composer data logging timer.
                        timerComposerData.Enabled = true;



                        // CommModeOpen here pairs with the CommModeUser call that comes before
                        // Close when comm is disabled.
                        cmds.CommModeOpen();
                    }
                }
                else
                {
                    // Unchecking re-enters this handler and runs the disable path, which closes
                    // cmds and disables each sensor card before the message box appears.
                    chkEnableComm.Checked = false;

                    string message = "Error opening communications port to Composer";
                    string caption = "Communication Error";
                    MessageBox.Show(message, caption);
                }
            }
            else
            {
                logger.Save( "Disable Comm");

                // Cancel the composer data logging timer
                timerComposerData.Enabled = false;


                // CommModeUser is sent while the link is still open, which is why it comes before
                // Close.
                cmds.CommModeUser();
                cmds.Close();


                // Each sensor card is marked disabled, so no sensor opens a data file if saving is
                // started later.
                for (int i = 0; i < maxSensors; i++)
                {
                    // Disable the sensor controls
                   sensors[i].SensorCardEnabled = false;
                }

                // Resets the header and reopens the comm settings for another attempt. The
                // controller version box is emptied because no card is connected.
                chkEnableComm.Text = "Comm Disabled";
                chkEnableComm.BackColor = Color.Tomato;
                txtControllerVersion.Text = "";
                grpComm.Enabled = true;
                grpDataStore.Enabled = false;

                tabSensors.Enabled = false;
            }
        } // chkEnableComm_CheckChanged

        /// <summary>
        /// Start time of the last polling pass; it spaces the passes about half a second apart.
        /// </summary>
        DateTime initComposerDataTime;
        /// <summary>
        /// Polls every sensor on the UI thread. The timer is enabled when comm opens and disabled
        /// when comm closes.
        /// </summary>
        private void timerComposerData_Tick(object sender, EventArgs e)
        {
           

            // Kill some time.
            TimeSpan elapsedTime = System.DateTime.Now - initComposerDataTime;
            // The timer fires every 50 ms, but a pass runs only when the seconds and milliseconds
            // parts of the time since the last pass add up to 500 or more. For example, 0.45 s
            // gives 450 and waits, while 0.52 s gives 520 and polls.
            if (elapsedTime.Seconds * 1000 + elapsedTime.Milliseconds >= 500) 
            {

                // The stamp is taken before the pass, so the half second counts from the start of
                // one pass to the start of the next.
                initComposerDataTime = System.DateTime.Now;
                // The timer is stopped during the pass because the DoEvents below lets further
                // ticks run; without this, a tick could start a nested pass.
                timerComposerData.Enabled = false;
                foreach(SensorControl sc in sensors)
                { 
                    // Each sensor gets at most two tries. A true result ends its retries, and two
                    // false results simply move on to the next sensor.
                    for (int retry = 0; retry < 2; retry++)
                    {
                        bool response = sc.ProcessComposerData();
                        // Pumping between tries keeps the window responsive during a pass. Clicks,
                        // timer ticks and close requests can run here, which is why the re-enable
                        // check below and the stack test in MultiSensor_FormClosing exist.
                        Application.DoEvents();

                        if (response == true) break;
                    }
                }
                // Polling resumes only after every sensor has been serviced, and only while comm
                // is still enabled: a click taken in by DoEvents may have disabled it.
                timerComposerData.Enabled = chkEnableComm.Checked;
             }
        }

        /// <summary>
        /// Set when a close request arrives inside a DoEvents pump; timerAppEvent then closes the
        /// form again from outside that pump.
        /// </summary>
        bool closeOutsidePump;
        private void MultiSensor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Under Mono a window closed inside a DoEvents call (the poll pumps messages between
            // cards) leaves the program running: that pump takes the quit message that would end
            // Application.Run. Such a close is made again by timerAppEvent, outside any pump.
            if (new System.Diagnostics.StackTrace().ToString().Contains("DoEvents"))
            {
                // Cancelling keeps the window open, and the flag makes timerAppEvent repeat the
                // close on its next tick.
                e.Cancel = closeOutsidePump = true;
                return;
            }
            // Settings are gathered only for a close that goes ahead. Each sensor's current chart
            // ranges and options are written back to the numbered settings read in
            // MultiSensor_Load.
            Properties.Settings.Default.AmplitudeYAxisMax1          = sensor1.AmplitudeYAxisMax;
            Properties.Settings.Default.AmplitudeYAxisMin1          = sensor1.AmplitudeYAxisMin;
            Properties.Settings.Default.ConcentrationYAxisMax1      = sensor1.ConcentrationYAxisMax;
            Properties.Settings.Default.ConcentrationYAxisMin1      = sensor1.ConcentrationYAxisMin;
            Properties.Settings.Default.FrequencyYAxisMax1          = sensor1.FrequencyYAxisMax;
            Properties.Settings.Default.FrequencyYAxisMin1          = sensor1.FrequencyYAxisMin;
            Properties.Settings.Default.Temperature1YAxisMax1       = sensor1.Temperature1YAxisMax;
            Properties.Settings.Default.Temperature1YAxisMin1       = sensor1.Temperature1YAxisMin;
            Properties.Settings.Default.Temperature2YAxisMax1       = sensor1.Temperature2YAxisMax;
            Properties.Settings.Default.Temperature2YAxisMin1       = sensor1.Temperature2YAxisMin;
            Properties.Settings.Default.Temperature1and2YAxisMax1   = sensor1.Temperature1and2YAxisMax;
            Properties.Settings.Default.Temperature1and2YAxisMin1   = sensor1.Temperature1and2YAxisMin;
            Properties.Settings.Default.PWMYAxisMax1                = sensor1.PWMYAxisMax;
            Properties.Settings.Default.PWMYAxisMin1                = sensor1.PWMYAxisMin;

            Properties.Settings.Default.Enable11Points1             = sensor1.Enable11Points;
            Properties.Settings.Default.EnableSweepDisplay1         = sensor1.EnableSweepDisplay;
            Properties.Settings.Default.EnablePwm1                  = sensor1.EnablePwm;
            Properties.Settings.Default.EnableGain1                 = sensor1.EnableGain;
            Properties.Settings.Default.LegacySensor1               = sensor1.EnableLegacySensor;
            Properties.Settings.Default.Depth1                      = sensor1.Depth;


            Properties.Settings.Default.AmplitudeYAxisMax2          = sensor2.AmplitudeYAxisMax;
            Properties.Settings.Default.AmplitudeYAxisMin2          = sensor2.AmplitudeYAxisMin;
            Properties.Settings.Default.ConcentrationYAxisMax2      = sensor2.ConcentrationYAxisMax;
            Properties.Settings.Default.ConcentrationYAxisMin2      = sensor2.ConcentrationYAxisMin;
            Properties.Settings.Default.FrequencyYAxisMax2          = sensor2.FrequencyYAxisMax;
            Properties.Settings.Default.FrequencyYAxisMin2          = sensor2.FrequencyYAxisMin;
            Properties.Settings.Default.Temperature1YAxisMax2       = sensor2.Temperature1YAxisMax;
            Properties.Settings.Default.Temperature1YAxisMin2       = sensor2.Temperature1YAxisMin;
            Properties.Settings.Default.Temperature2YAxisMax2       = sensor2.Temperature2YAxisMax;
            Properties.Settings.Default.Temperature2YAxisMin2       = sensor2.Temperature2YAxisMin;
            Properties.Settings.Default.Temperature1and2YAxisMax2   = sensor2.Temperature1and2YAxisMax;
            Properties.Settings.Default.Temperature1and2YAxisMin2   = sensor2.Temperature1and2YAxisMin;
            Properties.Settings.Default.PWMYAxisMax2                = sensor2.PWMYAxisMax;
            Properties.Settings.Default.PWMYAxisMin2                = sensor2.PWMYAxisMin;

            Properties.Settings.Default.Enable11Points2             = sensor2.Enable11Points;
            Properties.Settings.Default.EnableSweepDisplay2         = sensor2.EnableSweepDisplay;
            Properties.Settings.Default.EnablePwm2                  = sensor2.EnablePwm;
            Properties.Settings.Default.EnableGain2                 = sensor2.EnableGain;
            Properties.Settings.Default.LegacySensor2               = sensor2.EnableLegacySensor;
            Properties.Settings.Default.Depth2                      = sensor2.Depth;

            Properties.Settings.Default.AmplitudeYAxisMax3          = sensor3.AmplitudeYAxisMax;
            Properties.Settings.Default.AmplitudeYAxisMin3          = sensor3.AmplitudeYAxisMin;
            Properties.Settings.Default.ConcentrationYAxisMax3      = sensor3.ConcentrationYAxisMax;
            Properties.Settings.Default.ConcentrationYAxisMin3      = sensor3.ConcentrationYAxisMin;
            Properties.Settings.Default.FrequencyYAxisMax3          = sensor3.FrequencyYAxisMax;
            Properties.Settings.Default.FrequencyYAxisMin3          = sensor3.FrequencyYAxisMin;
            Properties.Settings.Default.Temperature1YAxisMax3       = sensor3.Temperature1YAxisMax;
            Properties.Settings.Default.Temperature1YAxisMin3       = sensor3.Temperature1YAxisMin;
            Properties.Settings.Default.Temperature2YAxisMax3       = sensor3.Temperature2YAxisMax;
            Properties.Settings.Default.Temperature2YAxisMin3       = sensor3.Temperature2YAxisMin;
            Properties.Settings.Default.Temperature1and2YAxisMax3   = sensor3.Temperature1and2YAxisMax;
            Properties.Settings.Default.Temperature1and2YAxisMin3   = sensor3.Temperature1and2YAxisMin;
            Properties.Settings.Default.PWMYAxisMax3                = sensor3.PWMYAxisMax;
            Properties.Settings.Default.PWMYAxisMin3                = sensor3.PWMYAxisMin;

            Properties.Settings.Default.Enable11Points3             = sensor3.Enable11Points;
            Properties.Settings.Default.EnableSweepDisplay3         = sensor3.EnableSweepDisplay;
            Properties.Settings.Default.EnablePwm3                  = sensor3.EnablePwm;
            Properties.Settings.Default.EnableGain3                 = sensor3.EnableGain;
            Properties.Settings.Default.LegacySensor3               = sensor3.EnableLegacySensor;
            Properties.Settings.Default.Depth3                      = sensor3.Depth;

            Properties.Settings.Default.AmplitudeYAxisMax4          = sensor4.AmplitudeYAxisMax;
            Properties.Settings.Default.AmplitudeYAxisMin4          = sensor4.AmplitudeYAxisMin;
            Properties.Settings.Default.ConcentrationYAxisMax4      = sensor4.ConcentrationYAxisMax;
            Properties.Settings.Default.ConcentrationYAxisMin4      = sensor4.ConcentrationYAxisMin;
            Properties.Settings.Default.FrequencyYAxisMax4          = sensor4.FrequencyYAxisMax;
            Properties.Settings.Default.FrequencyYAxisMin4          = sensor4.FrequencyYAxisMin;
            Properties.Settings.Default.Temperature1YAxisMax4       = sensor4.Temperature1YAxisMax;
            Properties.Settings.Default.Temperature1YAxisMin4       = sensor4.Temperature1YAxisMin;
            Properties.Settings.Default.Temperature2YAxisMax4       = sensor4.Temperature2YAxisMax;
            Properties.Settings.Default.Temperature2YAxisMin4       = sensor4.Temperature2YAxisMin;
            Properties.Settings.Default.Temperature1and2YAxisMax4   = sensor4.Temperature1and2YAxisMax;
            Properties.Settings.Default.Temperature1and2YAxisMin4   = sensor4.Temperature1and2YAxisMin;
            Properties.Settings.Default.PWMYAxisMax4                = sensor4.PWMYAxisMax;
            Properties.Settings.Default.PWMYAxisMin4                = sensor4.PWMYAxisMin;

            Properties.Settings.Default.Enable11Points4             = sensor4.Enable11Points;
            Properties.Settings.Default.EnableSweepDisplay4         = sensor4.EnableSweepDisplay;
            Properties.Settings.Default.EnablePwm4                  = sensor4.EnablePwm;
            Properties.Settings.Default.EnableGain4                 = sensor4.EnableGain;
            Properties.Settings.Default.LegacySensor4               = sensor4.EnableLegacySensor;
            Properties.Settings.Default.Depth4                      = sensor4.Depth;

           
            Properties.Settings.Default.AmplitudeYAxisMax5          = sensor5.AmplitudeYAxisMax;
            Properties.Settings.Default.AmplitudeYAxisMin5          = sensor5.AmplitudeYAxisMin;
            Properties.Settings.Default.ConcentrationYAxisMax5      = sensor5.ConcentrationYAxisMax;
            Properties.Settings.Default.ConcentrationYAxisMin5      = sensor5.ConcentrationYAxisMin;
            Properties.Settings.Default.FrequencyYAxisMax5          = sensor5.FrequencyYAxisMax;
            Properties.Settings.Default.FrequencyYAxisMin5          = sensor5.FrequencyYAxisMin;
            Properties.Settings.Default.Temperature1YAxisMax5       = sensor5.Temperature1YAxisMax;
            Properties.Settings.Default.Temperature1YAxisMin5       = sensor5.Temperature1YAxisMin;
            Properties.Settings.Default.Temperature2YAxisMax5       = sensor5.Temperature2YAxisMax;
            Properties.Settings.Default.Temperature2YAxisMin5       = sensor5.Temperature2YAxisMin;
            Properties.Settings.Default.Temperature1and2YAxisMax5   = sensor5.Temperature1and2YAxisMax;
            Properties.Settings.Default.Temperature1and2YAxisMin5   = sensor5.Temperature1and2YAxisMin;
            Properties.Settings.Default.PWMYAxisMax5                = sensor5.PWMYAxisMax;
            Properties.Settings.Default.PWMYAxisMin5                = sensor5.PWMYAxisMin;
            Properties.Settings.Default.Enable11Points5             = sensor5.Enable11Points;
            Properties.Settings.Default.EnableSweepDisplay5         = sensor5.EnableSweepDisplay;
            Properties.Settings.Default.EnablePwm5                  = sensor5.EnablePwm;
            Properties.Settings.Default.EnableGain5                 = sensor5.EnableGain;
            Properties.Settings.Default.LegacySensor5               = sensor5.EnableLegacySensor;
            Properties.Settings.Default.Depth5                      = sensor5.Depth;


            // One Save call stores the values of all five sensors, along with the settings the
            // bound controls have already updated.
            Properties.Settings.Default.Save();

            // Let the screen turn off when we want to exit.
            SetThreadExecutionState(NativeDisplayFlags.ES_CONTINUOUS);

        } // MultiSensor_FormClosing

        /// <summary>
        /// Runs every 50 ms from start-up. It either repeats a deferred close or pumps pending
        /// messages.
        /// </summary>
        private void timerAppEvent_Tick(object sender, EventArgs e)
        {
            if (closeOutsidePump)
            {
                // When this tick itself runs inside another handler's pump, the stack check defers
                // the close again, and a later tick retries it.
                Close();
                return;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Logging in checks the entered type and password against Users.xml in the program's
        /// folder. On success the comm settings unlock and the save options are fitted to the user.
        /// </summary>
        private void chkLogin_CheckedChanged(object sender, EventArgs e)
        {
           CheckBox cb = (CheckBox)sender;
            


            if (cb.Checked == true)
            {
                string dir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

                if (user.Validate(dir + "\\Users.xml", Laboratory.Text, txtUserPassword.Text))
                {
                    // Success unlocks the comm settings and the comm button, and freezes the
                    // credential fields until logout.
                    grpComm.Enabled = true;
                    chkLogin.BackColor = Color.LimeGreen;
                    chkEnableComm.Enabled = true;
                    Laboratory.Enabled = false;
                    txtUserPassword.Enabled = false;


                    lblUserType.Enabled = false;
                    lblUserPassword.Enabled = false;

                   
                    // The visibility of the restricted save options is set here, before comm or
                    // saving can start.
                    UpdateGuiControls();
                }
                else
                {
                    // Unchecking re-enters this handler through the logout branch, which locks the
                    // controls again before the message box is shown.
                    chkLogin.Checked = false;

                    string message = "Invalid Password or User Type";
                    string caption = "Login Error";
                    MessageBox.Show(message, caption);
                }
            }
            else
            {
                grpComm.Enabled = false;
                chkLogin.BackColor = Color.Tomato;  
                chkEnableComm.Enabled = false;
                Laboratory.Enabled = true;
                txtUserPassword.Enabled = true;

                lblUserType.Enabled = true;
                lblUserPassword.Enabled = true;

                // Logging out also ends communication, through the disable path of
                // chkEnableComm_CheckedChanged.
                if (chkEnableComm.Checked == true) chkEnableComm.Checked = false;

            }

            // The password box is cleared after every login attempt and after logout.
            txtUserPassword.Text = "";

            // Runs after both branches, and also at the end of each nested call that the unchecks
            // above trigger.
            SetComposerControls();
        }

        /// <summary>
        /// Turns the reply into one number built from its fourth, fifth and sixth tokens when split
        /// on dots and spaces. For example, tokens 00, 03 and 035 give 0*1000000 + 3*1000 + 35 =
        /// 3035, which is above the base of 2000, so there is no prompt. Fewer than six tokens, or
        /// a non-numeric token, makes the conversion throw.
        /// </summary>
        bool CheckFirmwareVersion (string controllerString)
        {
            bool retValue = true;
            string[] controllerParts = controllerString.Split(new char[] {'.', ' '});

            int controller = Convert.ToInt32(controllerParts[3]) * 1000000 + Convert.ToInt32(controllerParts[4]) * 1000 + Convert.ToInt32(controllerParts[5]);

            string[] baseVersionParts = controllerBaseString.Split(new char[] { '.', ' ' });
            int baseVersion = Convert.ToInt32(baseVersionParts[0]) * 1000000 + Convert.ToInt32(baseVersionParts[1]) * 1000 + Convert.ToInt32(baseVersionParts[2]);
            if (controller < baseVersion)
            {
                
                string message = "Possible incompatibility problem with controller card.\n" +
                                 "Controller card version is \"" + controllerString + "\" and should be greater than "+controllerBaseString+".\n\nPress 'Yes' to continue, 'No' to exit\n";
                   
                string caption = "Version Error";
                // Yes accepts the card anyway; No returns false, and the caller then closes the
                // link.
                if( MessageBox.Show(message, caption, MessageBoxButtons.YesNo) == DialogResult.Yes) retValue = true;
                else retValue = false;
            }

            // The compatibility flags are applied whatever the prompt answer; after a No they are
            // set just before the link is closed.
            CheckFirmwareCompatibility(controller);
            return retValue;
        }

        private void CheckFirmwareCompatibility(int version)
        {
            const int versionWithS0CmdFix = 3035;
            const int versionWith16BitStatus = 9000;
            // The condition reduces to 4000 < version < 9000. For example, 3035 and 9000 leave the
            // status width unchanged, while 4500 forces 16-bit status.
            if( !((version <= 4000) || !( version < versionWith16BitStatus)))cmds.Force16BitStatus(); 
            foreach (SensorControl sc in sensors)
            {
                // With Legacy Controller checked, the new S0 command is used only from version
                // 3035 on, so 3034 gives false. Unchecked, every sensor uses it. The box is hidden
                // in the designer, so its saved setting decides.
                if (chkLegacyController.Checked == true)
                {
                    sc.NewS0CmdEnabled = ((version < versionWithS0CmdFix) ? false : true);
                }
                else sc.NewS0CmdEnabled = true;
            }
        }
        
        /// <summary>
        /// Empties errorMsgQ and handles each item by the LogLevel setting: NONE discards it, LOW
        /// shows only HIGH items, and HIGH shows every item. Any other setting value discards items
        /// the same way NONE does.
        /// </summary>
        private void ProcessLogQueue()
        {
            while (errorMsgQ.Available == true)
            {
                string item = errorMsgQ.Get();


                // Every item needs at least two fields to give a level. Under HIGH, and under LOW
                // for HIGH items, a third field is read as well, and a shorter item throws there.
                string[] itemsSections = item.Split('\t');
                // Queue items are tab-separated. Field 1 is the level, and fields 2 and 3 hold the
                // text; field 3 (the error) is there only in failed commands' items.
                string logLevel = itemsSections[1];

                

                switch (Properties.Settings.Default.LogLevel.ToUpper())
                {
                    case "NONE":
                        break;
                    case "LOW":
                        if (logLevel.ToUpper() == "HIGH")
                        {
                            // The list is capped: once it holds more than 100 entries, the oldest,
                            // which is last, is removed before the newest is inserted at the top,
                            // so the list settles at 101 entries.
                            if (lstMessages.Items.Count > 100)
                            {
                                lstMessages.Items.RemoveAt(lstMessages.Items.Count - 1);
                            }
                            lstMessages.Items.Insert(0, (item + "\r\n"));

                            btnErrorDetected.Visible = true;
                            // Under LOW only field 2 of each HIGH item is kept for the log.
                            errorMessages += itemsSections[2];                 
                        }
                        break;
                    case "HIGH":
                        {
                            if (lstMessages.Items.Count > 100)
                            {
                                lstMessages.Items.RemoveAt(lstMessages.Items.Count - 1);
                            }
                            lstMessages.Items.Insert(0, (item + "\r\n"));

                            if (logLevel.ToUpper() == "HIGH")
                            {
                                // Only HIGH items light the error button, although every item is
                                // listed.
                                btnErrorDetected.Visible = true;
                            }

                            // Under HIGH every item adds field 2, and field 3 when present, to the
                            // text that the next log write carries.
                            errorMessages = errorMessages  + itemsSections[2] + (itemsSections.Length > 3 ? itemsSections[3] : "");
                        }
                        break;
                }

            }

        }

        /// <summary>
        /// A network-deployed install reports its deployment version. Otherwise the executing
        /// assembly's four-part version is used, for example 1.2.0.7.
        /// </summary>
        private string ApplicationVersion()
        {
            string version="";
 
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                version = ad.CurrentVersion.ToString();
            }
            else
            {
                System.Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                version = String.Format("{0}.{1}.{2}.{3}", currentVersion.Major, currentVersion.Minor, currentVersion.Build, currentVersion.Revision);
            }

             return version;

        }

        /// <summary>
        /// Joins items without separators, so any line breaks have to come from the items
        /// themselves.
        /// </summary>
        private void ProcessCmdLogQueue()
        {
            while (cmdMsgQ.Available == true)
            {
                cmdMessages += cmdMsgQ.Get();
            }
        } // ProcessCmdLogQueue

        /// <summary>
        /// Writes one log entry holding the command text followed by the error text, then clears
        /// both. Once cmdMessages has been cleared, nothing is written until command text arrives,
        /// so error text keeps growing meanwhile.
        /// </summary>
        private void LogComposerData()
        {
            string message = "";
            ProcessCmdLogQueue();

            if (cmdMessages != "")
            {
                message += cmdMessages;
                message += errorMessages;
                logger.Save(message);
                cmdMessages = "";
                errorMessages = "";
            }
        } // LogComposerData

        /// <summary>
        /// Hides the indicator and notes the operator's acknowledgement at the top of the list.
        /// errorMessages is left as it is for the next log write.
        /// </summary>
        private void btnErrorDetected_Click(object sender, EventArgs e)
        {
            btnErrorDetected.Visible = false;

            DateTime tod = System.DateTime.Now;
            lstMessages.Items.Insert(0, (tod + "\tMessages indicator cleared by operator\r\n"));
        }


        /// <summary>
        /// Enables the port and baud rate only for RS-232 and tells each sensor the new link type,
        /// with the current user.
        /// </summary>
        private void cbCommDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbCommDevice.Text)
            {
                case "RS-232":
                    {
                        cbBaudRate.Enabled = true;
                        cbPort.Enabled = true;
                        for (int i = 0; i < maxSensors; i++)
                        {
                            sensors[i].UpdateGuiControls(user,Nortadex.Composer.Commands.Constants.CommTypes.RS232);
                        }
                    }
                    break;
                case "DeviceNet Anybus":
                    {
                        cbBaudRate.Enabled = false;
                        cbPort.Enabled = false;
                        for (int i = 0; i < maxSensors; i++)
                        {
                            sensors[i].UpdateGuiControls(user, Nortadex.Composer.Commands.Constants.CommTypes.ANYBUS_PCI);
                        }
                    }
                    break;
                case "DeviceNet Bechoff":
                    {
                        cbBaudRate.Enabled = false;
                        cbPort.Enabled = false;
                        for (int i = 0; i < maxSensors; i++)
                        {
                            sensors[i].UpdateGuiControls(user, Nortadex.Composer.Commands.Constants.CommTypes.BECHOFF_PCI);
                        }

                    }
                    break;
            }
 
        }

        private void MultiSensor_Shown(object sender, EventArgs e)
        {
            
        }

        // When we log in we need to set the available capabilities, pwm, gain , 11point etc
        //
        // If full capabilities set the check box visible
        private void UpdateGuiControls()
        {
            Nortadex.Composer.Commands.Constants.CommTypes commType;

            // Each user flag shows or hides its save options. Hidden options are dropped when
            // saving starts, because chkComposerSaveData_CheckedChanged ANDs them with Visible.
            if (user.HeaterGain == true)
            {
                chkSavePID.Visible = true;

            }
            else
            {
                 chkSavePID.Visible = false;
 
            }

            if (user.LabData == true)
            {
                chkSaveR2.Visible = true;
                chkSaveQ.Visible = true;
                chkSaveError.Visible = true;
            }
            else
            {
                chkSaveR2.Visible = false;
                chkSaveQ.Visible = false;
                chkSaveError.Visible = false;
            }
 
            if (user.TestPwm == true)
            {
                chkSavePwm1.Visible = true;
                chkSavePwm2.Visible = true;
            }
            else
            {

                chkSavePwm1.Visible = false;
                chkSavePwm2.Visible = false;

            }

            if (user.Points11 == true) chkSave11Points.Visible = true;
            else chkSave11Points.Visible = false;

            if (user.Track == true) chkSaveGain.Visible = true;
            else chkSaveGain.Visible = false;



            // An unknown device text returns before the sensors are updated, leaving their
            // controls as they were; the save option visibility above has already been set.
            switch (cbCommDevice.Text)
            {
                case "RS-232":
                    commType = Nortadex.Composer.Commands.Constants.CommTypes.RS232;
                    break;
                case "DeviceNet Anybus":
                    commType = Nortadex.Composer.Commands.Constants.CommTypes.ANYBUS_PCI;
                    break;
                case "DeviceNet Bechoff":
                    commType = Nortadex.Composer.Commands.Constants.CommTypes.BECHOFF_PCI;
                    break;
                default:
                    return;
            }
           foreach(SensorControl sc in sensors)
            {
                 sc.UpdateGuiControls(user, commType);
            }
 
        }

        /// <summary>
        /// Data storage and the sensor tabs need both a login and an open link. After logout both
        /// flags are false, and after a failed open the comm handler has already locked them.
        /// </summary>
        private void SetComposerControls()
        {
            grpDataStore.Enabled = chkLogin.Checked & chkEnableComm.Checked;
            tabSensors.Enabled = chkLogin.Checked & chkEnableComm.Checked;

        }

 


    } // MultiSensor - implements the user interface)
}
