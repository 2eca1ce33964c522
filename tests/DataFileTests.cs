/*
 * Drives the main window against a served controller through ProgramOnLink and checks what it
 * writes to disk: per-card data files with their header block and column table, annotation and
 * event columns, sweep files, the daily command and card logs, the window screenshot and a printed
 * page. Each test instance gets its own empty temporary folder, which Dispose removes with its
 * contents. The GUI collection keeps these tests from running alongside the other window tests.
 * Accept answers file and print dialogs from a timer while the action that opened them blocks, and
 * Table cuts a data file down to its column line and rows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    /// <summary>
    /// What the program writes: data files, annotations and events, sweep files, logs, screenshots
    /// and printed pages, with the program on the link to the controller stand-in.
    /// </summary>
    [Collection("GUI")]
    public class DataFileTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance, named with a GUID so runs do not share files; several
        /// tests expect it to hold exactly one file.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "datatest" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // The delete is recursive, so the data files, sweep files and screenshots written into
            // the folder go with it.
            Directory.Delete(dir, true);
        }

        /// <summary>Runs the action and answers the file or print dialog it opens with its accept
        /// button, after typing the file name, if given, into the dialog's file name box.</summary>
        static void Accept(Action action, string fileName = null)
        {
            // A WinForms timer ticks only from a message loop, so it still fires while the modal
            // dialog that action opens runs its own loop; every 100 ms a tick looks for that
            // dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The first modal open form is taken as the dialog; until one is shown the tick
                // returns and the timer tries again.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Stopped before the click, so only the first dialog is answered.
                timer.Stop();
                // The file name box is the one plain ComboBox with the DropDown style; Single
                // throws if the dialog has none or several of them, which fails the test.
                if (fileName != null)
                    dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            // Returns only once the dialog has closed, because it is shown modally from inside
            // action; the timer is disposed after that.
            action();
            timer.Dispose();
        }

        /// <summary>Clicks a control as the mouse does, whichever tab it is on.</summary>
        static void Click(Control control)
        {
            // Invoking the protected OnClick through reflection raises Click on any control type,
            // including TextBoxes, which have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>The column names line of a data file and the rows after it.</summary>
        static string[] Table(string file)
        {
            // All lines before the first one beginning with the TOD column name form the header
            // block and are dropped; a file without that line gives an empty array.
            return File.ReadAllLines(file).SkipWhile(line => !line.StartsWith("TOD,")).ToArray();
        }

        /// <summary>Shows the whole window on the screen, as the screen capture needs.</summary>
        static MultiSensor StartOnScreen()
        {
            // The window is clipped to the primary screen, so none of it lies beyond the screen's
            // edges.
            MultiSensor form = Gui.Start();
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            form.SetBounds(0, 0, Math.Min(form.Width, screen.Width), Math.Min(form.Height, screen.Height));
            // Lets the new bounds and the repaint take effect before the caller captures or
            // prints.
            Gui.Pump();
            return form;
        }

        /// <summary>
        /// Builds the path of a daily log in the user's Personal folder: the name, then year, month
        /// and day joined by underscores, and a .CSV extension; month and day are concatenated
        /// ints, so they carry no leading zero.
        /// </summary>
        static string Today(string name)
        {
            DateTime now = DateTime.Now;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), name + "_" + now.Year + "_" + now.Month + "_" + now.Day + ".CSV");
        }

        [Fact]
        public void SaveDataWritesAFileForEachEnabledCardUntilUnticked()
        {
            // The controller version given here is the one the data file header is expected to
            // repeat.
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                SensorControl card1 = link.Sensor(1);
                card1.SensorCardEnabled = true;
                var name = Gui.Find<TextBox>(link.Form, "txtComposerStoreFile");
                var save = Gui.Find<CheckBox>(link.Form, "chkComposerSaveData");
                // With the base name cleared the save box stays disabled; choosing a name through
                // the dialog enables it.
                name.Text = "";
                Assert.False(save.Enabled);
                // Clicking the name box opens the file dialog; the chosen run.csv is shown back
                // without its extension.
                Accept(() => Click(name), Path.Combine(dir, "run.csv"));
                Assert.Equal(Path.Combine(dir, "run"), name.Text);
                Assert.True(save.Enabled);

                // Ticking save creates the file at once for the one enabled card, named from the
                // base name, then text matched by the regex, then the S1 suffix.
                save.Checked = true;
                string file = Directory.GetFiles(dir).Single();
                Assert.Matches(@"/run \w+ \d\d \d{4} \d+-\d\d S1\.csv$", file);
                // The base name cannot be edited while saving.
                Assert.False(name.Enabled);
                // Two polls while saving give two rows, and the poll after unticking must add
                // none.
                card1.ProcessComposerData();
                card1.ProcessComposerData();
                save.Checked = false;
                card1.ProcessComposerData();
                // Unticking leaves the base name as chosen, without the text the file name added.
                Assert.Equal(Path.Combine(dir, "run"), name.Text);

                string[] lines = File.ReadAllLines(file);
                // Header block: the file's own path on the first line, an assembly version on the
                // third and the controller version on the fourth.
                Assert.Equal(new[] { file, "1.0.0.0", "Test Composer Controller 01.00.60" }, new[] { lines[0], lines[2], lines[3] });
                // Setpoint1 comes from setpoint1 = 45 in card 1's readings, written with two
                // decimals.
                Assert.Contains("Setpoint1,45.00", lines);
                string[] table = Table(file);
                Assert.StartsWith("TOD,Seconds Since Midnight,Sample,Sensor,Frequency,Amplitude,Concentration,", table[0]);
                // Three lines: the column line and the two rows written while saving.
                Assert.Equal(3, table.Length);
                // Fields 3 to 6 of the second row are sensor, frequency, amplitude and
                // concentration; the amplitude reading 3.21 is written to three decimals as 3.210.
                Assert.Equal(new[] { "1", "1234.567", "3.210", "12.3456" }, table[2].Split(',').Skip(3).Take(4));
            }
        }

        [Fact]
        public void OptionsTheUsersRightsHideAreNotSaved()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                Gui.Find<CheckBox>(link.Form, "chkLogin").Checked = false;
                Gui.LogIn(link.Form, "Operator", "operator");
                link.Comm.Checked = true;
                link.Sensor(1).SensorCardEnabled = true;
                // chkSaveR2 is ticked for the operator, yet R2 is absent from the expected column
                // line: options hidden by the operator's rights are left out of the file even when
                // ticked.
                Assert.True(Gui.Find<CheckBox>(link.Form, "chkSaveR2").Checked);
                Gui.Find<TextBox>(link.Form, "txtComposerStoreFile").Text = Path.Combine(dir, "operator");
                Gui.Find<CheckBox>(link.Form, "chkComposerSaveData").Checked = true;
                Assert.Equal("TOD,Seconds Since Midnight,Sample,Sensor,Frequency,Amplitude,Concentration,Temperature1,Temperature2,RAV,Mode,CS,Heater 1,Heater 2,",
                    Table(Directory.GetFiles(dir).Single())[0]);
            }
        }

        [Fact]
        public void EachSaveOptionWritesAsManyFieldsAsItNamesInTheHeader()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                SensorControl card = link.Sensor(1);
                card.SensorCardEnabled = true;
                card.SaveDataEnabled = true;
                card.IntervalCount = 1;
                // Every public property whose name begins with Save, except the master switch, is
                // one column option; the count of 18 fails the test when an option is added or
                // removed.
                PropertyInfo[] options = typeof(SensorControl).GetProperties().Where(p => p.Name.StartsWith("Save") && p.Name != "SaveDataEnabled").ToArray();
                Assert.Equal(18, options.Length);
                // Each option alone, then all of them.
                foreach (PropertyInfo option in options.Concat(new PropertyInfo[] { null }))
                {
                    // Turns on only the current option, or every option on the last pass, where
                    // option is null.
                    foreach (PropertyInfo each in options) each.SetValue(card, option == null || each == option);
                    // A separate base name per pass gives each pass its own file.
                    card.BaseFileName = Path.Combine(dir, option == null ? "All" : option.Name);
                    card.InitializeDataStoreFile();
                    card.ProcessComposerData();
                    card.ProcessComposerData();
                    // IntervalCount is 1, so each poll writes a row: table[2] is the second row,
                    // written with no event or annotation pending.
                    string[] table = Table(card.BaseFileName + " S1.csv");
                    // A row adds the event and annotation columns (empty in the second row).
                    Assert.Equal(table[0].Split(',').Length + 2, table[2].Split(',').Length);
                    Assert.EndsWith(",,,", table[2]);
                }
            }
        }

        [Fact]
        public void ValuesThatDoNotApplyAreSavedAsNA()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                SensorControl card = link.Sensor(1);
                card.SensorCardEnabled = true;
                card.SaveDataEnabled = card.SaveStdError = card.SaveGain = true;
                // The disabled Std Error box and the gain turned off make those values not apply
                // to this card.
                Gui.Find<TextBox>(card, "txtStdError").Enabled = false;
                card.EnableGain = false;
                card.IntervalCount = 1;
                card.BaseFileName = Path.Combine(dir, "na");
                card.InitializeDataStoreFile();
                card.ProcessComposerData();
                string[] table = Table(card.BaseFileName + " S1.csv");
                // The Test PWM right (the laboratory user has it) adds the last three columns.
                Assert.Equal("TOD,Seconds Since Midnight,Sample,Sensor,Std Error,Drive,Gain,Depth,Max PWM1,Max Pwm2,Avail PWM,", table[0]);
                // Fields 4 to 7 are Std Error, Drive, Gain and Depth, all written as NA.
                Assert.Equal(new[] { "NA", "NA", "NA", "NA" }, table[1].Split(',').Skip(4).Take(4));
                card.EnableGain = true;  // a saved setting
            }
        }

        [Fact]
        public void InTrackARowIsSavedEveryIntervalSamplesAndInOtherModesAtEachPoll()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                // Both cards use the same base name; the S1 and S2 suffixes keep their files
                // apart.
                foreach (int number in new[] { 1, 2 })
                {
                    SensorControl card = link.Sensor(number);
                    card.SensorCardEnabled = true;
                    card.SaveDataEnabled = true;
                    card.IntervalCount = 3;
                    card.BaseFileName = Path.Combine(dir, "interval");
                    card.InitializeDataStoreFile();
                    for (int poll = 0; poll < 7; poll++) card.ProcessComposerData();
                }
                // Card 1 tracks, and its sample number moves on at each poll; card 2 is idle.
                int[] samples = Table(Path.Combine(dir, "interval S1.csv")).Skip(1).Select(row => int.Parse(row.Split(',')[2])).ToArray();
                // With IntervalCount 3, seven polls of the tracking card give two saved rows whose
                // sample numbers are three apart.
                Assert.Equal(2, samples.Length);
                Assert.Equal(3, samples[1] - samples[0]);
                // The idle card saves at every poll: seven rows plus the column line make eight.
                Assert.Equal(8, Table(Path.Combine(dir, "interval S2.csv")).Length);

                // An interval lowered below the samples already counted saves at the next sample.
                link.Sensor(1).IntervalCount = 1;
                link.Sensor(1).ProcessComposerData();
                // One more row makes four lines: the column line and three rows.
                Assert.Equal(4, Table(Path.Combine(dir, "interval S1.csv")).Length);
            }
        }

        [Fact]
        public void AnnotationAndEventsGoIntoTheNextRowOnly()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                SensorControl card = link.Sensor(1);
                card.SensorCardEnabled = true;
                Gui.Find<TextBox>(link.Form, "txtComposerStoreFile").Text = Path.Combine(dir, "notes");
                Gui.Find<CheckBox>(link.Form, "chkComposerSaveData").Checked = true;
                // A first row before any note, so the annotation and events land in the second
                // row, table[2].
                card.ProcessComposerData();

                // Opens the annotation dialog; its OK keeps the text for the next row and closes
                // the dialog.
                Click(Gui.Find<Button>(card, "btnAnnotation"));
                frmAnnotation note = Application.OpenForms.OfType<frmAnnotation>().Single();
                Gui.Find<TextBox>(note, "txtAnnotation").Text = "gas bottle changed";
                Click(Gui.Find<Button>(note, "btnOK"));
                // Transmitting the composer commands produces the heater gain events checked in
                // the next row.
                Click(Gui.Find<Button>(card, "btnXmitComposerCommands"));
                card.ProcessComposerData();
                card.ProcessComposerData();

                string[] table = Table(Directory.GetFiles(dir).Single());
                Assert.Contains(",Heater 1 I Gain ,,0,Heater 1 P Gain ,,10,", table[2]);
                Assert.EndsWith(",gas bottle changed,", table[2]);
                // The third row has empty event and annotation fields again: each is written once.
                Assert.EndsWith(",,,", table[3]);
                Assert.Empty(Application.OpenForms.OfType<frmAnnotation>());
            }
        }

        [Fact]
        public void SweepSaveWritesTheSweepPointsToTheChosenFile()
        {
            // Card 3 is in mode 3 and carries three sweep entries of two numbers each.
            string card3 = "[card 3]\nversion = Test Sensor Card 01.02.05\nmode = 3\nsample = 1\n" +
                "sweep = 950.0 0.5\nsweep = 951.0 1.25\nsweep = 952.0 0.75\n";
            using (var link = new ProgramOnLink("01.00.60", card3))
            {
                link.Comm.Checked = true;
                SensorControl card = link.Sensor(3);
                // The sweep display is turned on before the card is enabled and polled.
                card.EnableSweepDisplay = true;
                card.SensorCardEnabled = true;
                card.ProcessComposerData();
                // The name is given without an extension; the file is written as sweep.csv.
                Accept(() => Click(Gui.Find<TextBox>(card, "txtSweepStoreFile")), Path.Combine(dir, "sweep"));
                Click(Gui.Find<Button>(card, "btnSweepSave"));

                string[] lines = File.ReadAllLines(Path.Combine(dir, "sweep.csv"));
                // After two header lines come an empty line and one line per point, each value
                // followed by a comma, with 950.0 written as 950.
                Assert.Equal(new[] { "", "950,0.5,", "951,1.25,", "952,0.75," }, lines.Skip(2));
                card.EnableSweepDisplay = false;  // a saved setting
            }
        }

        [Fact]
        public void LogsGetCommandsRepliesEventsAndTheShownErrors()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                link.Comm.Checked = true;
                link.Sensor(1).SensorCardEnabled = true;
                // Card 3 has no section in the default readings, so enabling it shows a Sensor
                // Card Error dialog; CloseDialogOf closes it and returns its title.
                Assert.Equal("Sensor Card Error", Gui.CloseDialogOf(() => link.Sensor(3).SensorCardEnabled = true));
                // Pumps messages for 2.5 s before the logs are read.
                Gui.Pump(2500);

                // Today's command log, a CSV file in the Personal folder.
                string commands = File.ReadAllText(Today("ComposerEliteMultiSensorLog-Cmds"));
                Assert.Contains(",Enable Comm", commands);
                Assert.Contains(",C53000100,R", commands);
                Assert.Contains("H0 sensor 3", commands);
                // Card 1's own daily log records its OnLine event.
                Assert.Contains(",OnLine,", File.ReadAllText(Today("ComposerEliteMultiSensorLog-S1")));

                // At the LogLevel "Low" only the HIGH items are shown, and they show the error button.
                var messages = Gui.Find<ListBox>(link.Form, "lstMessages");
                var error = Gui.Find<Button>(link.Form, "btnErrorDetected");
                // Every item shown carries the HIGH level between tabs.
                Assert.All(messages.Items.Cast<string>(), item => Assert.Contains("\tHIGH\t", item));
                Assert.Contains(messages.Items.Cast<string>(), item => item.Contains("H0 sensor 3\tError-12"));
                Assert.True(error.Visible);
                // Clicking the error button hides it and puts the cleared message at the top of
                // the list.
                Click(error);
                Assert.False(error.Visible);
                Assert.Contains("Messages indicator cleared by operator", (string)messages.Items[0]);
                Assert.Empty(Gui.Errors);
            }
        }

        [Fact]
        public void AtLogLevelHighLowItemsAreShownToo()
        {
            using (var link = new ProgramOnLink("01.00.60"))
            {
                // Raised before Comm is ticked so the LOW items of the connect are shown; the next
                // ProgramOnLink resets the settings.
                Nortadex.Composer.MultiSensor.Properties.Settings.Default.LogLevel = "High";
                link.Comm.Checked = true;
                Gui.Pump(1500);
                Assert.Empty(Gui.Errors);
                Assert.Contains(Gui.Find<ListBox>(link.Form, "lstMessages").Items.Cast<string>(), item => item.Contains("\tLOW\tH0 sensor 0"));
            }
        }

        [Fact]
        public void ScreenshotSavesThePictureOfTheWindow()
        {
            using (MultiSensor form = StartOnScreen())
            {
                // The name is given without an extension; the picture is written as window.png.
                Accept(() => Click(Gui.Find<Button>(form, "btnSave")), Path.Combine(dir, "window"));
                using (var picture = new Bitmap(Path.Combine(dir, "window.png")))
                {
                    // The picture has the window's size, which StartOnScreen kept within the
                    // screen.
                    Assert.Equal(form.Size, picture.Size);
                }
                form.Close();
            }
        }

        [Fact]
        public void PrintSendsThePictureOfTheWindowToThePrinter()
        {
            // The README's printer stand-in: cups-pdf writes each page into the PDF folder of the
            // printing user's home (from the user database; the test host's HOME is moved).
            string home = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(p => p[0] == Environment.UserName)[5];
            string pdfs = Path.Combine(home, "PDF");
            // One second of slack, so a page written in the same second as start still counts.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (MultiSensor form = StartOnScreen())
            {
                // The print dialog is accepted without a file name.
                Accept(() => Click(Gui.Find<Button>(form, "btnPrint")));
                Assert.True(Gui.Find<Button>(form, "btnPrint").Enabled);
                form.Close();
            }
            // A page counts only when it is newer than start and its text ends with %%EOF, so a
            // file still being written is not taken.
            Func<string[]> printed = () => Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").Where(f => File.GetLastWriteTime(f) > start && File.ReadAllText(f).TrimEnd().EndsWith("%%EOF")).ToArray() : new string[0];
            // Checks up to 300 times, 100 ms apart, so about 30 seconds, for the page to appear.
            for (int wait = 0; wait < 300 && printed().Length == 0; wait++)
                System.Threading.Thread.Sleep(100);
            // Exactly one new page is expected.
            string page = printed().Single();
            Assert.StartsWith("%PDF", File.ReadAllText(page));
            // Deleted so it is not counted again by a later run.
            File.Delete(page);
        }
    }
}
