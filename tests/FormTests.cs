/*
 * Drives Form_install through its private controls, read by reflection, while a TurtleEnd on the
 * serial side records every byte the form sends and supplies its answer. Each test walks the
 * form's steps in the order a user would: find ports, connect, pick a model, then mode, power and
 * repeat count, then Download. Connect and Download are shared helpers that replay that order, and
 * Pump gives the form's timer time to show the Download button before it is clicked. Parallel runs
 * are turned off because every test connects to the same static TurtleEnd.Port.
 */
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace s_TURTLE_3_SMART_V2.Tests
{
    public class FormTests
    {
        // The form's controls are private fields, as the designer writes them.
        static T Field<T>(Form_install form, string name)
        {
            // A name with no private instance field makes GetField return null and this line
            // throw, and a wrong T throws on the cast, so a renamed or retyped designer control
            // fails the test loudly.
            return (T)typeof(Form_install).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Lets the form's 500 ms timer tick.
        static void Pump()
        {
            // Fourteen passes of 50 ms give about 700 ms, more than one 500 ms interval; DoEvents
            // in each pass dispatches the timer's tick, which Sleep alone on this thread would
            // hold back.
            for (int i = 0; i < 14; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        static Form_install Show()
        {
            var form = new Form_install();
            form.Show();
            // Handles the messages queued by Show before a test reads the controls.
            Application.DoEvents();
            return form;
        }

        // Find serial ports, then the stand-in's port.
        static void Connect(Form_install form)
        {
            // Finding ports fills comboBox1, and selecting an entry is what opens the connection.
            // If TurtleEnd.Port is not listed, IndexOf gives -1, the selection is cleared and no
            // connection is made.
            Field<Button>(form, "button1").PerformClick();
            ComboBox ports = Field<ComboBox>(form, "comboBox1");
            ports.SelectedIndex = ports.Items.IndexOf(TurtleEnd.Port);
        }

        // One pass as a user makes it, ending with Download; gives the 250-byte block sent. A
        // repeat count, where given, is picked in Stroboscope mode before the mode.
        static byte[] Download(Form_install form, TurtleEnd turtle, int model, int mode, int power, int repeat = -1)
        {
            // Empties what TurtleEnd has recorded so Received holds only this pass, including the
            // newline sent on connecting.
            turtle.Clear();
            Connect(form);
            Field<ComboBox>(form, "comboBox3").SelectedIndex = model;
            if (repeat >= 0)
            {
                // The repeat list is enabled only in mode 2, Stroboscope, so that mode is chosen
                // first; the real mode follows because a manual mode puts the repeat count back to
                // the first entry.
                Field<ComboBox>(form, "comboBox5").SelectedIndex = 2;
                Field<ComboBox>(form, "comboBox2").SelectedIndex = repeat;
            }
            Field<ComboBox>(form, "comboBox5").SelectedIndex = mode;
            Field<ComboBox>(form, "comboBox4").SelectedIndex = power;
            // Download becomes visible only on a timer tick, and PerformClick on a hidden button
            // has no effect, so the click below needs this wait.
            Pump();
            Field<Button>(form, "button3").PerformClick();
            // TurtleEnd.Download picks the 250-byte block out of everything received.
            return TurtleEnd.Download(turtle.Received);
        }

        [Fact]
        public void Start_OpensWaitingForConnectionWithLaterStepsHidden()
        {
            // Before any click the form is at its first step, where only finding ports is offered.
            using (var form = Show())
            {
                Assert.Equal("Waiting for connection!", Field<TextBox>(form, "textBox2").Text);
                Assert.False(Field<Panel>(form, "panel3").Visible);
                Assert.False(Field<Panel>(form, "panel1").Visible);
                Assert.False(Field<Button>(form, "button3").Visible);
                Assert.NotNull(Field<Button>(form, "button1").BackgroundImage);
            }
        }

        [Fact]
        public void FindSerialPorts_ListsEachPortOnceAndEmptiesTheLaterSteps()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                // Seeds comboBox4 and textBox1 so the test can see that finding ports clears them.
                Field<ComboBox>(form, "comboBox4").Items.Add("1/8");
                Field<TextBox>(form, "textBox1").Text = "SMART 3  + earlier";

                // Clicking twice checks that a second search replaces the list instead of adding
                // each port again.
                Field<Button>(form, "button1").PerformClick();
                Field<Button>(form, "button1").PerformClick();

                ComboBox ports = Field<ComboBox>(form, "comboBox1");
                // Compares in order against the system's port names with duplicates removed.
                Assert.Equal(SerialPort.GetPortNames().Distinct(), ports.Items.Cast<string>());
                Assert.Single(ports.Items.Cast<string>(), TurtleEnd.Port);
                Assert.True(ports.DroppedDown);
                Assert.Empty(Field<ComboBox>(form, "comboBox4").Items);
                Assert.Equal("", Field<TextBox>(form, "textBox1").Text);
            }
        }

        [Fact]
        public void Connect_OpensThePortWakesTheTurtleAndOffersTheModels()
        {
            // A second TurtleEnd on another port lets the test switch ports while connected.
            using (var other = new TurtleEnd("/dev/ttyUSB8"))
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                Connect(form);

                Assert.True(Field<SerialPort>(form, "serialPort1").IsOpen);
                Assert.Equal(42105, Field<SerialPort>(form, "serialPort1").BaudRate);
                // Opening the port sends a single newline and nothing more before a model is
                // chosen.
                Assert.Equal(new[] { (byte)'\n' }, turtle.Received);
                Assert.Equal("Connected!", Field<TextBox>(form, "textBox2").Text);
                Assert.False(Field<Button>(form, "button1").Visible);
                Assert.True(Field<Panel>(form, "panel3").Visible);
                Assert.Equal(23, Field<ComboBox>(form, "comboBox3").Items.Count);

                // Choosing another port while connected connects to that one instead.
                ComboBox ports = Field<ComboBox>(form, "comboBox1");
                ports.SelectedIndex = ports.Items.IndexOf("/dev/ttyUSB8");
                Assert.Equal("/dev/ttyUSB8", Field<SerialPort>(form, "serialPort1").PortName);
                // The newly chosen port also gets just the single newline.
                Assert.Equal(new[] { (byte)'\n' }, other.Received);
            }
        }

        [Fact]
        public void Connect_ToAPortUnpluggedAfterFindingShowsWhyAndStaysAtTheStep()
        {
            using (var form = Show())
            {
                // TurtleEnd is disposed right after the search, so its port is listed but gone by
                // the time it is selected.
                using (new TurtleEnd())
                    Field<Button>(form, "button1").PerformClick();
                ComboBox ports = Field<ComboBox>(form, "comboBox1");
                ports.SelectedIndex = ports.Items.IndexOf(TurtleEnd.Port);

                // Opening fails, so the port stays closed and the find button remains for another
                // try.
                Assert.False(Field<SerialPort>(form, "serialPort1").IsOpen);
                Assert.NotEqual("Connected!", Field<TextBox>(form, "textBox2").Text);
                Assert.True(Field<Button>(form, "button1").Visible);
            }
        }

        [Fact]
        public void PickModel_ShowsTheSettingsWithModesPowersAndRepeatCounts()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                Connect(form);
                // The counts below are checked for model 4 only.
                Field<ComboBox>(form, "comboBox3").SelectedIndex = 4;

                Assert.True(Field<Panel>(form, "panel1").Visible);
                Assert.Equal(3, Field<ComboBox>(form, "comboBox5").Items.Count);
                Assert.Equal(8, Field<ComboBox>(form, "comboBox4").Items.Count);
                Assert.Equal(10, Field<ComboBox>(form, "comboBox2").Items.Count);
            }
        }

        [Fact]
        public void PickMode_StroboscopeFreesTheRepeatCountAndManualModesLockItAtTheFirst()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                Connect(form);
                Field<ComboBox>(form, "comboBox3").SelectedIndex = 0;
                ComboBox modes = Field<ComboBox>(form, "comboBox5");
                ComboBox repeats = Field<ComboBox>(form, "comboBox2");

                // Picking repeat index 6 in Stroboscope sets up the check that leaving the mode
                // resets it; both manual modes, 1 and 0, then disable the list at index 0.
                modes.SelectedIndex = 2;
                Assert.True(repeats.Enabled);
                repeats.SelectedIndex = 6;

                modes.SelectedIndex = 1;
                Assert.False(repeats.Enabled);
                Assert.Equal(0, repeats.SelectedIndex);

                modes.SelectedIndex = 2;
                repeats.SelectedIndex = 6;
                modes.SelectedIndex = 0;
                Assert.False(repeats.Enabled);
                Assert.Equal(0, repeats.SelectedIndex);
            }
        }

        [Fact]
        public void DownloadAppears_OnlyWhileAPortAModeAPowerAndARepeatCountArePicked()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                Connect(form);
                Field<ComboBox>(form, "comboBox3").SelectedIndex = 0;
                Field<ComboBox>(form, "comboBox5").SelectedIndex = 2;
                // Each wait lets the timer decide whether Download shows; it stays hidden until
                // model, mode, power and repeat count are all set.
                Pump();
                Assert.False(Field<Button>(form, "button3").Visible);

                Field<ComboBox>(form, "comboBox4").SelectedIndex = 7;
                Pump();
                Assert.False(Field<Button>(form, "button3").Visible);

                Field<ComboBox>(form, "comboBox2").SelectedIndex = 4;
                Pump();
                Assert.True(Field<Button>(form, "button3").Visible);

                // Picking the model again empties the lists, so Download hides until they are picked.
                Field<ComboBox>(form, "comboBox3").SelectedIndex = 1;
                // No wait here: picking a model again hides Download at once rather than on a
                // later tick.
                Assert.False(Field<Button>(form, "button3").Visible);
            }
        }

        [Fact]
        public void Download_SendsTheSettingsShowsTheAnswerAndResetsTheForm()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                // After the connecting newline the form sends a line holding 2, then the model's
                // name line, 1 + 2 + 24 = 27 characters in all.
                const string lines = "\n2\nSMART 3  + Seaflash 60D\n";
                turtle.Answer = "SMART 3  + Seaflash 60D";
                Download(form, turtle, 11, 0, 7);

                byte[] sent = turtle.Received;
                Assert.Equal(lines, System.Text.Encoding.ASCII.GetString(sent, 0, lines.Length));
                // Those 27 characters, the 250-byte block and a closing newline make 278 bytes.
                Assert.Equal(lines.Length + 250 + 1, sent.Length);
                Assert.Equal((byte)'\n', sent.Last());
                // textBox1 shows the turtle's answer, and the form then falls back to its first
                // step with the port closed and the port list empty.
                Assert.Equal("SMART 3  + Seaflash 60D", Field<TextBox>(form, "textBox1").Text);
                Assert.False(Field<SerialPort>(form, "serialPort1").IsOpen);
                Assert.Equal("Waiting for connection!", Field<TextBox>(form, "textBox2").Text);
                Assert.True(Field<Button>(form, "button1").Visible);
                Assert.False(Field<Button>(form, "button3").Visible);
                Assert.Empty(Field<ComboBox>(form, "comboBox1").Items);
            }
        }

        [Theory]
        [InlineData(0, new[] { 16, 18, 19, 21, 56, 68, 74, 80 })]
        [InlineData(8, new[] { 14, 15, 16, 17, 26, 38, 44, 50 })]
        public void Download_SendsThePowerOfEachStepFromTheModelsMaximum(int model, int[] powers)
        {
            // One form serves all eight passes because each Download leaves it back at the first
            // step. Byte 15 is the low byte of the power word at bytes 14 and 15, rising to the
            // model's maximum at step 7: 80 for model 0, 50 for model 8.
            using (var turtle = new TurtleEnd())
            using (var form = Show())
                for (int power = 0; power < 8; power++)
                    Assert.Equal(powers[power], Download(form, turtle, model, 0, power)[15]);
        }

        [Theory]
        [InlineData(0, 1, 1)]
        [InlineData(1, 1, 2)]
        [InlineData(2, 7, 3)]
        public void Download_SendsTheRepeatCountOfStroboscopeAndOneForManualModes(int mode, int repeats, int modeByte)
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                // Repeat index 6 is picked in Stroboscope, so mode 2 sends 7 repeats while modes 0
                // and 1 are locked back to 1; the mode word at bytes 16 and 17 is the mode index
                // plus one.
                byte[] block = Download(form, turtle, 0, mode, 7, 6);

                Assert.Equal(repeats, block[13]);
                Assert.Equal(modeByte, block[17]);
            }
        }

        [Fact]
        public void Download_SendsTheModelsHeaderAndTimingTableHighByteFirst()
        {
            using (var turtle = new TurtleEnd())
            using (var form = Show())
            {
                // Each header value is a two-byte word, high byte first, so 400 goes out as 1,
                // 144, since 1 × 256 + 144 = 400; power step 7 gives 80 at bytes 14 and 15.
                byte[] block = Download(form, turtle, 0, 0, 7);

                // Model 0's header values 27, 68, 1, 400, 4, 0; then repeat count, power and mode.
                Assert.Equal(new byte[] { 0, 27, 0, 68, 0, 1, 1, 144, 0, 4, 0, 0, 0, 1, 0, 80, 0, 1, 0, 0 }, block.Take(20));
                // Joins the byte pair at 20 + 2i, high byte first; 115 pairs fill bytes 20 to 249,
                // so the table ends exactly at the block's end.
                int[] table = Enumerable.Range(0, 115).Select(i => block[20 + 2 * i] << 8 | block[21 + 2 * i]).ToArray();
                int[] rising = { 112, 114, 117, 121, 125, 130, 135, 140, 148, 156, 160, 180, 200, 210, 225, 230, 253, 280, 320, 370, 440,
                    520, 600, 670, 740, 830, 940, 1100, 1250, 1500, 1700, 2200, 2700, 3500, 4600, 5500, 6600, 7700, 8800, 9900, 10000 };
                // One zero, 27 entries of 110, 41 rising entries and 46 zeros make the 115
                // entries.
                Assert.Equal(new[] { 0 }.Concat(Enumerable.Repeat(110, 27)).Concat(rising).Concat(Enumerable.Repeat(0, 46)), table);

                // Model 9 sets every entry from 1 to 68.
                block = Download(form, turtle, 9, 0, 7);
                // Only checks that entries 1 to 68 are non-zero; their values are not compared.
                Assert.DoesNotContain(0, Enumerable.Range(1, 68).Select(i => block[20 + 2 * i] << 8 | block[21 + 2 * i]));
            }
        }
    }
}
