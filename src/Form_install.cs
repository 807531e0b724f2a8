/*
 * Walks the user through setting up a device over a serial port and sends it one strobe-model
 * profile. The steps run in a fixed order. Find lists the port names. Choosing a port opens
 * serialPort1 at 42105 baud and fills the model list. Choosing a model fills the mode, power and
 * repeat lists. Download then builds a byte buffer from that model's tables and the three picks,
 * writes it between two text lines, shows the reply and closes the port. serialPort1 stays open
 * from the port choice until Download ends, and comboBox1's handler and Download both write to it
 * on the UI thread. button3 is shown by a polling timer and hidden by each handler that rebuilds
 * the lists.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace s_TURTLE_3_SMART_V2
{
    public partial class Form_install : Form
    {
        /// <summary>
        /// InitializeComponent has to run before anything else touches the form. It creates
        /// serialPort1, the components container that later owns the polling timer, and every list
        /// and panel the handlers use. It also wires Load, so the timer starts only after this
        /// call.
        /// </summary>
        public Form_install()
        {
           InitializeComponent();
        }
        private void getAvailebleports()
        {

            comboBox1.Items.AddRange(SerialPort.GetPortNames());


        }


        /// <summary>
        /// Polled every 500 ms by the timer created in Form_install_Load. It only ever shows
        /// button3 and leaves hiding to button3_Click and to the handlers that rebuild the lists.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The nested ifs act as one AND over four lists. comboBox3 is not tested because
            // comboBox2, comboBox4 and comboBox5 get items only in comboBox3_SelectedIndexChanged,
            // so their selections already imply a chosen model. In the manual modes, comboBox5's
            // handler selects comboBox2's first entry itself, so the button appears on the next
            // tick after mode and power are picked. In stroboscope mode the user must also pick a
            // repeat count.
            if (comboBox1.SelectedItem != null)
                if (comboBox5.SelectedItem != null)
                    if (comboBox4.SelectedItem != null)
                        if (comboBox2.SelectedItem != null)
                  button3.Visible = true;
        }





        /// <summary>
        /// This handler serves the "Find serial ports" button, which is visible only while no port
        /// is open. The button starts visible, comboBox1's handler hides it after a successful
        /// open, and Download shows it again after closing the port. A failed open returns before
        /// the hide, so the user can search again. Clearing every list here starts all steps over.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
            comboBox4.Items.Clear();
            comboBox5.Items.Clear();
          
            textBox1.Clear();

            // The port list is rebuilt rather than appended to, so a port that has gone away since
            // the last search is dropped and no name is listed twice. SerialPort.GetPortNames
            // reports the names the system knows now. With no ports it returns an empty array, and
            // the drop-down below opens empty.
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            // Opening the drop-down lets the user pick straight away. A pick fires
            // comboBox1_SelectedIndexChanged_1, which opens that port.
            comboBox1.DroppedDown = true;
          
        }


        /// <summary>
        /// Choosing a port opens it, shows the model panel and fills the model list. The later
        /// lists are emptied and Download hidden so that picks from an earlier pass can't be sent
        /// with a new model.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // panel3, which holds the model list, is shown before the port is opened. On a failed
            // open the handler returns early, so the panel stays visible with an empty list,
            // because models are added only after the open succeeds. comboBox2 is not cleared
            // here, but with comboBox4 and comboBox5 empty the timer still cannot show Download.
            panel3.Visible = true;
            button3.Visible = false;
            comboBox3.Items.Clear();
            comboBox4.Items.Clear();
            comboBox5.Items.Clear();
            
            // textBox1 holds the device's reply from the last Download, so it is emptied when a
            // new connection starts.
            textBox1.Clear();

            // Setting PortName on an open SerialPort throws InvalidOperationException, hence the
            // guard. Choosing a different entry while connected closes the first port, so that the
            // chosen one is opened.
            serialPort1.Close();
            if (serialPort1.IsOpen == false)
            {

                // The link runs at 42105 baud with eight data bits and no parity. Stop bits and
                // handshake keep the SerialPort defaults, one stop bit and none. These settings
                // have to match the device's end of the link, so any change here needs the same
                // change there.
                serialPort1.BaudRate = 42105;
                // With the DropDownList style, the box's Text is the selected item, so this is
                // exactly the port name that was just picked from the GetPortNames list.
                serialPort1.PortName = comboBox1.Text;
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.DataBits = 8;
                // A port in use or unplugged can't be opened: the reason is shown and the form
                // stays at this step.
                try
                {
                    serialPort1.Open();
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                {
                    textBox2.Text = ex.Message;
                    return;
                }
            }

            // With Find hidden, the only way to change port is to pick another entry in comboBox1,
            // whose items remain. That reruns this handler, which closes the current port before
            // opening the new one.
            button1.Visible = false;
            // The status box shows this text while connected. It shows the exception message after
            // a failed open and goes back to "Waiting for connection!" when Download closes the
            // port.
            textBox2.Text = "Connected!";


            
            // WriteLine with an empty string sends just the port's NewLine, which is "\n" by
            // default. Nothing is read back at this point. The 500 ms sleep runs on the UI thread,
            // so the form does not respond and the model list appears only after it.
            serialPort1.WriteLine("");
            System.Threading.Thread.Sleep(500);

            // Each entry's position is its model index. button3_Click reads
            // comboBox3.SelectedIndex as rada and picks the block of tables with that number, 0
            // through 22 for these 23 entries. Adding, removing or reordering entries here moves
            // later models onto other blocks, so both places must change together. The text,
            // trailing spaces included, is also sent to the device during Download.
            comboBox3.Items.Add("Ikelite DS160 ");
            comboBox3.Items.Add("Inon Z240/Z330");
            comboBox3.Items.Add("S&S YS D1     ");
            comboBox3.Items.Add("SUBTRONIC 270 ");
            comboBox3.Items.Add("S&S YS-D3     ");
            comboBox3.Items.Add("S&S YS-D3 wire");
            comboBox3.Items.Add("RETRAPRO-X 3.4");
            comboBox3.Items.Add("B.Scatter MF-2");
            comboBox3.Items.Add("S&S YS D2J    ");
            comboBox3.Items.Add("Ikelite DS230 ");
            comboBox3.Items.Add("Seaflash 160D");
            comboBox3.Items.Add("Seaflash 60D");
            comboBox3.Items.Add("RETRAPRO-MAX  ");
            comboBox3.Items.Add("APOLLO-S      ");
            comboBox3.Items.Add("APOLLO-33     ");
            comboBox3.Items.Add("AOI UIS PI    ");
            comboBox3.Items.Add("B.Scatter HF-1");
            comboBox3.Items.Add("S&S YS-D3 DUO ");
            comboBox3.Items.Add("RETRA MAXI    ");
            comboBox3.Items.Add("APOLLO-Y      ");
            comboBox3.Items.Add("APOLLO-III V2 ");
            comboBox3.Items.Add("S&S YS-D130R  ");
            comboBox3.Items.Add("B.Scatter MF-3");
            
        }




        /// <summary>
        /// Choosing a model shows the settings panel and rebuilds the mode, power and repeat lists,
        /// dropping any earlier picks and hiding Download until they are made again.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

            // panel1 holds the mode, power and repeat lists. It stays hidden until a model has
            // been chosen, so these picks can't be made first.
            panel1.Visible = true;
            button3.Visible = false;
            comboBox2.Items.Clear();
            comboBox4.Items.Clear();
            comboBox5.Items.Clear();
           
            // The mode index plus one is wlmode, so indexes 0, 1 and 2 become 1, 2 and 3.
            // comboBox5's handler uses that number to enable or lock the repeat list, and Download
            // sends it as byte 17 of the buffer.
            comboBox5.Items.Add("Manual 1st curtain");
            comboBox5.Items.Add("Manual 2nd curtain");
            comboBox5.Items.Add("Stroboscope");

            
            // The order gives powerstep 0..7, which selects the manpower formula in button3_Click.
            // The lowest power must stay first and FULL last.
            comboBox4.Items.Add("1/128");
            comboBox4.Items.Add("1/64");
            comboBox4.Items.Add("1/32");
            comboBox4.Items.Add("1/16");
            comboBox4.Items.Add("1/8");
            comboBox4.Items.Add("1/4");
            comboBox4.Items.Add("1/2");
            comboBox4.Items.Add("FULL");



            // The repeat index plus one is manvillszam, 1 to 10, sent as byte 13 of the buffer.
            // The text is never parsed, so the sent count equals the shown number only while the
            // entries stay "1" to "10" in this order. With ten entries the count always fits in
            // one byte.
            comboBox2.Items.Add("1");
            comboBox2.Items.Add("2");
            comboBox2.Items.Add("3");
            comboBox2.Items.Add("4");
            comboBox2.Items.Add("5");
            comboBox2.Items.Add("6");
            comboBox2.Items.Add("7");
            comboBox2.Items.Add("8");
            comboBox2.Items.Add("9");
            comboBox2.Items.Add("10");

 
        }
       

        /// <summary>
        /// The timer is local and added to components, which the form disposes when it closes. A
        /// started Windows Forms timer keeps firing without a field holding it, so this polling
        /// runs every 500 ms until then.
        /// </summary>
        private void Form_install_Load(object sender, EventArgs e)
        {
            
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer(components);
            tmr.Interval = 500;  
            tmr.Tick += new EventHandler(timer1_Tick);  
            tmr.Start();
        }




        private void button1_Click(object sender, EventArgs e)
        {

            serialPort1.WriteLine("1");

            System.Threading.Thread.Sleep(500);

            try{

                teknostipus = serialPort1.ReadExisting();
                textBox1.Text = teknostipus.Substring(0, Math.Min(25, teknostipus.Length));
                System.Threading.Thread.Sleep(50);

            }

            catch (TimeoutException)
            {
                textBox1.Text = "timeout";

            }

        }




        /// <summary>
        /// This is the Download handler. It looks up the chosen model's tables and turns the three
        /// picks into wlmode, manvillszam and manpower. It packs everything into a big-endian byte
        /// buffer, sends it with two text lines, waits, shows whatever the device has sent back and
        /// resets the form to the first step. Everything runs on the UI thread, and the sleeps add
        /// up to about 1.08 s (10 + 10 + 10 + 1000 + 50 ms), so the window does not respond
        /// meanwhile.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {


            // rada is the model index 0 to 22. Each block below tests a different value, so
            // exactly one of them matches. A model added to comboBox3 without a block here would
            // leave all three arrays at their zero defaults, giving maxpower 0 and manpower values
            // of 12 and below.
            byte rada = Convert.ToByte(comboBox3.SelectedIndex);

            // idovektor holds the model's table in entries 1 and up. Entry 0 is never set, and a
            // new int array starts at zero, so any entry a model does not fill is sent as zero.
            // tombertek is the output buffer: 321 bytes, of which 320 are written and 250 sent.
            // tombertek2 holds header values in entries 1 to 10. Entry 0 is unused, and entries 7
            // and 8 are never assigned.
            int[] idovektor = new int[150];
            byte[] tombertek = new byte[(320 + 1)];
            int[] tombertek2 = new int[11];



            textBox1.Text = "LOADING";

            // Model 0 has 68 table entries: 110 for entries 1 to 27, then 112, 114, 117 and rising
            // to 10000 at entry 68. Its header is 27, 68, 1, 400, 4, 0, so maxpower is 68. Model 3
            // uses the same table and header except for tombertek2[3].
            if (rada == 0)
            { 
                idovektor[1] = 110;
                idovektor[2] = 110;
                idovektor[3] = 110;
                idovektor[4] = 110;
                idovektor[5] = 110;
                idovektor[6] = 110;
                idovektor[7] = 110;
                idovektor[8] = 110;
                idovektor[9] = 110;
                idovektor[10] = 110;
                idovektor[11] = 110;
                idovektor[12] = 110;
                idovektor[13] = 110;
                idovektor[14] = 110;
                idovektor[15] = 110;
                idovektor[16] = 110;
                idovektor[17] = 110;
                idovektor[18] = 110;
                idovektor[19] = 110;
                idovektor[20] = 110;
                idovektor[21] = 110;
                idovektor[22] = 110;
                idovektor[23] = 110;
                idovektor[24] = 110;
                idovektor[25] = 110;
                idovektor[26] = 110;
                idovektor[27] = 110;
                idovektor[28] = 112;
                idovektor[29] = 114;
                idovektor[30] = 117;
                idovektor[31] = 121;
                idovektor[32] = 125;
                idovektor[33] = 130;
                idovektor[34] = 135;
                idovektor[35] = 140;
                idovektor[36] = 148;
                idovektor[37] = 156;
                idovektor[38] = 160;
                idovektor[39] = 180;
                idovektor[40] = 200;
                idovektor[41] = 210;
                idovektor[42] = 225;
                idovektor[43] = 230;
                idovektor[44] = 253;
                idovektor[45] = 280;
                idovektor[46] = 320;
                idovektor[47] = 370;
                idovektor[48] = 440;
                idovektor[49] = 520;
                idovektor[50] = 600;
                idovektor[51] = 670;
                idovektor[52] = 740;
                idovektor[53] = 830;
                idovektor[54] = 940;
                idovektor[55] = 1100;
                idovektor[56] = 1250;
                idovektor[57] = 1500;
                idovektor[58] = 1700;
                idovektor[59] = 2200;
                idovektor[60] = 2700;
                idovektor[61] = 3500;
                idovektor[62] = 4600;
                idovektor[63] = 5500;
                idovektor[64] = 6600;
                idovektor[65] = 7700;
                idovektor[66] = 8800;
                idovektor[67] = 9900;
                idovektor[68] = 10000;
                tombertek2[1] = 27;
                tombertek2[2] = 68;
                tombertek2[3] = 1;
                tombertek2[4] = 400;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
            
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            // Model 1 has 64 entries: 5 for entries 1 to 31, then 10, 12, 14 and rising to 10000
            // at entry 64. Its header is 30, 64, 2, 80, 4, 0, so maxpower is 64. Model 2 repeats
            // this table with tombertek2[3] set to 3. Model 13 repeats both table and header, so
            // models 1 and 13 send the same buffer and differ only in the name line.
            if (rada == 1)
            { 
                idovektor[1] = 5;
                idovektor[2] = 5;
                idovektor[3] = 5;
                idovektor[4] = 5;
                idovektor[5] = 5;
                idovektor[6] = 5;
                idovektor[7] = 5;
                idovektor[8] = 5;
                idovektor[9] = 5;
                idovektor[10] = 5;
                idovektor[11] = 5;
                idovektor[12] = 5;
                idovektor[13] = 5;
                idovektor[14] = 5;
                idovektor[15] = 5;
                idovektor[16] = 5;
                idovektor[17] = 5;
                idovektor[18] = 5;
                idovektor[19] = 5;
                idovektor[20] = 5;
                idovektor[21] = 5;
                idovektor[22] = 5;
                idovektor[23] = 5;
                idovektor[24] = 5;
                idovektor[25] = 5;
                idovektor[26] = 5;
                idovektor[27] = 5;
                idovektor[28] = 5;
                idovektor[29] = 5;
                idovektor[30] = 5;
                idovektor[31] = 5;
                idovektor[32] = 10;
                idovektor[33] = 12;
                idovektor[34] = 14;
                idovektor[35] = 16;
                idovektor[36] = 18;
                idovektor[37] = 20;
                idovektor[38] = 25;
                idovektor[39] = 30;
                idovektor[40] = 35;
                idovektor[41] = 40;
                idovektor[42] = 50;
                idovektor[43] = 60;
                idovektor[44] = 70;
                idovektor[45] = 80;
                idovektor[46] = 90;
                idovektor[47] = 115;
                idovektor[48] = 130;
                idovektor[49] = 160;
                idovektor[50] = 200;
                idovektor[51] = 225;
                idovektor[52] = 270;
                idovektor[53] = 310;
                idovektor[54] = 360;
                idovektor[55] = 420;
                idovektor[56] = 500;
                idovektor[57] = 800;
                idovektor[58] = 1100;
                idovektor[59] = 1500;
                idovektor[60] = 2200;
                idovektor[61] = 3200;
                idovektor[62] = 4500;
                idovektor[63] = 7000;
                idovektor[64] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 64;
                tombertek2[3] = 2;
                tombertek2[4] = 80;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
               
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            // Model 2 uses the same 64-entry table as model 1. Of the header, only tombertek2[3]
            // differs: 3 instead of 2. maxpower is again 64.
            if (rada == 2)
            { 
                idovektor[1] = 5;
                idovektor[2] = 5;
                idovektor[3] = 5;
                idovektor[4] = 5;
                idovektor[5] = 5;
                idovektor[6] = 5;
                idovektor[7] = 5;
                idovektor[8] = 5;
                idovektor[9] = 5;
                idovektor[10] = 5;
                idovektor[11] = 5;
                idovektor[12] = 5;
                idovektor[13] = 5;
                idovektor[14] = 5;
                idovektor[15] = 5;
                idovektor[16] = 5;
                idovektor[17] = 5;
                idovektor[18] = 5;
                idovektor[19] = 5;
                idovektor[20] = 5;
                idovektor[21] = 5;
                idovektor[22] = 5;
                idovektor[23] = 5;
                idovektor[24] = 5;
                idovektor[25] = 5;
                idovektor[26] = 5;
                idovektor[27] = 5;
                idovektor[28] = 5;
                idovektor[29] = 5;
                idovektor[30] = 5;
                idovektor[31] = 5;
                idovektor[32] = 10;
                idovektor[33] = 12;
                idovektor[34] = 14;
                idovektor[35] = 16;
                idovektor[36] = 18;
                idovektor[37] = 20;
                idovektor[38] = 25;
                idovektor[39] = 30;
                idovektor[40] = 35;
                idovektor[41] = 40;
                idovektor[42] = 50;
                idovektor[43] = 60;
                idovektor[44] = 70;
                idovektor[45] = 80;
                idovektor[46] = 90;
                idovektor[47] = 115;
                idovektor[48] = 130;
                idovektor[49] = 160;
                idovektor[50] = 200;
                idovektor[51] = 225;
                idovektor[52] = 270;
                idovektor[53] = 310;
                idovektor[54] = 360;
                idovektor[55] = 420;
                idovektor[56] = 500;
                idovektor[57] = 800;
                idovektor[58] = 1100;
                idovektor[59] = 1500;
                idovektor[60] = 2200;
                idovektor[61] = 3200;
                idovektor[62] = 4500;
                idovektor[63] = 7000;
                idovektor[64] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 64;
                tombertek2[3] = 3;
                tombertek2[4] = 80;
                tombertek2[5] = 4;
                tombertek2[6] = 0;


                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            // Model 3 has the 68-entry table and header of model 0, except tombertek2[3], which is
            // 4. Both models give maxpower 68 and so the same eight power values.
            if (rada == 3)
            { 
                idovektor[1] = 110;
                idovektor[2] = 110;
                idovektor[3] = 110;
                idovektor[4] = 110;
                idovektor[5] = 110;
                idovektor[6] = 110;
                idovektor[7] = 110;
                idovektor[8] = 110;
                idovektor[9] = 110;
                idovektor[10] = 110;
                idovektor[11] = 110;
                idovektor[12] = 110;
                idovektor[13] = 110;
                idovektor[14] = 110;
                idovektor[15] = 110;
                idovektor[16] = 110;
                idovektor[17] = 110;
                idovektor[18] = 110;
                idovektor[19] = 110;
                idovektor[20] = 110;
                idovektor[21] = 110;
                idovektor[22] = 110;
                idovektor[23] = 110;
                idovektor[24] = 110;
                idovektor[25] = 110;
                idovektor[26] = 110;
                idovektor[27] = 110;
                idovektor[28] = 112;
                idovektor[29] = 114;
                idovektor[30] = 117;
                idovektor[31] = 121;
                idovektor[32] = 125;
                idovektor[33] = 130;
                idovektor[34] = 135;
                idovektor[35] = 140;
                idovektor[36] = 148;
                idovektor[37] = 156;
                idovektor[38] = 160;
                idovektor[39] = 180;
                idovektor[40] = 200;
                idovektor[41] = 210;
                idovektor[42] = 225;
                idovektor[43] = 230;
                idovektor[44] = 253;
                idovektor[45] = 280;
                idovektor[46] = 320;
                idovektor[47] = 370;
                idovektor[48] = 440;
                idovektor[49] = 520;
                idovektor[50] = 600;
                idovektor[51] = 670;
                idovektor[52] = 740;
                idovektor[53] = 830;
                idovektor[54] = 940;
                idovektor[55] = 1100;
                idovektor[56] = 1250;
                idovektor[57] = 1500;
                idovektor[58] = 1700;
                idovektor[59] = 2200;
                idovektor[60] = 2700;
                idovektor[61] = 3500;
                idovektor[62] = 4600;
                idovektor[63] = 5500;
                idovektor[64] = 6600;
                idovektor[65] = 7700;
                idovektor[66] = 8800;
                idovektor[67] = 9900;
                idovektor[68] = 10000;
                tombertek2[1] = 27;
                tombertek2[2] = 68;
                tombertek2[3] = 4;
                tombertek2[4] = 400;
                tombertek2[5] = 4;
                tombertek2[6] = 0;


                tombertek2[9] = 0;
                tombertek2[10] = 0;

                } if (rada == 4)
            { 
                // Model 4 has 58 entries that do not rise in order. They are 20 for entries 1 to
                // 15, 68 for 16 to 24, 6 at 25 and 1 for 26 to 38, then 10, 50, 100 and up to 3700
                // at entry 58. Its header is 30, 58, 5, 25, 4, 0, so maxpower is 58, the lowest
                // among models that leave tombertek2[6] at zero. Model 17 has the same
                // tombertek2[3] and tombertek2[4].
                idovektor[1] = 20;
                idovektor[2] = 20;
                idovektor[3] = 20;
                idovektor[4] = 20;
                idovektor[5] = 20;
                idovektor[6] = 20;
                idovektor[7] = 20;
                idovektor[8] = 20;
                idovektor[9] = 20;
                idovektor[10] = 20;
                idovektor[11] = 20;
                idovektor[12] = 20;
                idovektor[13] = 20;
                idovektor[14] = 20;
                idovektor[15] = 20;
                idovektor[16] = 68;
                idovektor[17] = 68;
                idovektor[18] = 68;
                idovektor[19] = 68;
                idovektor[20] = 68;
                idovektor[21] = 68;
                idovektor[22] = 68;
                idovektor[23] = 68;
                idovektor[24] = 68;
                idovektor[25] = 6;
                idovektor[26] = 1;
                idovektor[27] = 1;
                idovektor[28] = 1;
                idovektor[29] = 1;
                idovektor[30] = 1;
                idovektor[31] = 1;
                idovektor[32] = 1;
                idovektor[33] = 1;
                idovektor[34] = 1;
                idovektor[35] = 1;
                idovektor[36] = 1;
                idovektor[37] = 1;
                idovektor[38] = 1;
                idovektor[39] = 10;
                idovektor[40] = 50;
                idovektor[41] = 100;
                idovektor[42] = 100;
                idovektor[43] = 100;
                idovektor[44] = 100;
                idovektor[45] = 100;
                idovektor[46] = 100;
                idovektor[47] = 110;
                idovektor[48] = 115;
                idovektor[49] = 120;
                idovektor[50] = 200;
                idovektor[51] = 400;
                idovektor[52] = 550;
                idovektor[53] = 800;
                idovektor[54] = 1100;
                idovektor[55] = 1600;
                idovektor[56] = 2100;
                idovektor[57] = 2700;
                idovektor[58] = 3700;
                tombertek2[1] = 30;
                tombertek2[2] = 58;
                tombertek2[3] = 5;
                tombertek2[4] = 25;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 5)
            { 
                // Model 5 has 64 entries: 20 for 1 to 15 and 68 for 16 to 32, then 70, 71, 73 and
                // rising to 10000 at entry 64. Its header is 30, 64, 6, 100, 4, 0, giving maxpower
                // 64.
                idovektor[1] = 20;
                idovektor[2] = 20;
                idovektor[3] = 20;
                idovektor[4] = 20;
                idovektor[5] = 20;
                idovektor[6] = 20;
                idovektor[7] = 20;
                idovektor[8] = 20;
                idovektor[9] = 20;
                idovektor[10] = 20;
                idovektor[11] = 20;
                idovektor[12] = 20;
                idovektor[13] = 20;
                idovektor[14] = 20;
                idovektor[15] = 20;
                idovektor[16] = 68;
                idovektor[17] = 68;
                idovektor[18] = 68;
                idovektor[19] = 68;
                idovektor[20] = 68;
                idovektor[21] = 68;
                idovektor[22] = 68;
                idovektor[23] = 68;
                idovektor[24] = 68;
                idovektor[25] = 68;
                idovektor[26] = 68;
                idovektor[27] = 68;
                idovektor[28] = 68;
                idovektor[29] = 68;
                idovektor[30] = 68;
                idovektor[31] = 68;
                idovektor[32] = 68;
                idovektor[33] = 70;
                idovektor[34] = 71;
                idovektor[35] = 73;
                idovektor[36] = 76;
                idovektor[37] = 80;
                idovektor[38] = 85;
                idovektor[39] = 90;
                idovektor[40] = 95;
                idovektor[41] = 102;
                idovektor[42] = 110;
                idovektor[43] = 120;
                idovektor[44] = 130;
                idovektor[45] = 140;
                idovektor[46] = 150;
                idovektor[47] = 160;
                idovektor[48] = 180;
                idovektor[49] = 200;
                idovektor[50] = 220;
                idovektor[51] = 245;
                idovektor[52] = 270;
                idovektor[53] = 300;
                idovektor[54] = 340;
                idovektor[55] = 400;
                idovektor[56] = 500;
                idovektor[57] = 600;
                idovektor[58] = 700;
                idovektor[59] = 800;
                idovektor[60] = 1000;
                idovektor[61] = 1500;
                idovektor[62] = 3000;
                idovektor[63] = 6000;
                idovektor[64] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 64;
                tombertek2[3] = 6;
                tombertek2[4] = 100;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
              
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 6)
            { 
                // Model 6 has 60 entries: 10 for 1 to 20, then 11, 12, 14 and rising to 5000 at
                // entry 60, with 50 at both entry 39 and entry 40. Its header is 40, 60, 7, 50, 4,
                // 0, so maxpower is 60. Model 12 uses this table unchanged, and models 7 and 18
                // share its opening entries.
                idovektor[1] = 10;
                idovektor[2] = 10;
                idovektor[3] = 10;
                idovektor[4] = 10;
                idovektor[5] = 10;
                idovektor[6] = 10;
                idovektor[7] = 10;
                idovektor[8] = 10;
                idovektor[9] = 10;
                idovektor[10] = 10;
                idovektor[11] = 10;
                idovektor[12] = 10;
                idovektor[13] = 10;
                idovektor[14] = 10;
                idovektor[15] = 10;
                idovektor[16] = 10;
                idovektor[17] = 10;
                idovektor[18] = 10;
                idovektor[19] = 10;
                idovektor[20] = 10;
                idovektor[21] = 11;
                idovektor[22] = 12;
                idovektor[23] = 14;
                idovektor[24] = 16;
                idovektor[25] = 18;
                idovektor[26] = 20;
                idovektor[27] = 22;
                idovektor[28] = 24;
                idovektor[29] = 26;
                idovektor[30] = 28;
                idovektor[31] = 30;
                idovektor[32] = 31;
                idovektor[33] = 33;
                idovektor[34] = 36;
                idovektor[35] = 38;
                idovektor[36] = 40;
                idovektor[37] = 43;
                idovektor[38] = 46;
                idovektor[39] = 50;
                idovektor[40] = 50;
                idovektor[41] = 65;
                idovektor[42] = 85;
                idovektor[43] = 100;
                idovektor[44] = 110;
                idovektor[45] = 125;
                idovektor[46] = 145;
                idovektor[47] = 165;
                idovektor[48] = 180;
                idovektor[49] = 200;
                idovektor[50] = 270;
                idovektor[51] = 340;
                idovektor[52] = 400;
                idovektor[53] = 500;
                idovektor[54] = 600;
                idovektor[55] = 800;
                idovektor[56] = 1000;
                idovektor[57] = 1300;
                idovektor[58] = 1700;
                idovektor[59] = 3000;
                idovektor[60] = 5000;
                tombertek2[1] = 40;
                tombertek2[2] = 60;
                tombertek2[3] = 7;
                tombertek2[4] = 50;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
               

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 7)
            {
                // Model 7 matches model 6 for entries 1 to 34 (10 up to 36), then holds 300 for
                // every entry from 35 to 60. Its header is 40, 60, 8, 50, 4, 0, which differs from
                // model 6's only in tombertek2[3].
                idovektor[1] = 10;
                idovektor[2] = 10;
                idovektor[3] = 10;
                idovektor[4] = 10;
                idovektor[5] = 10;
                idovektor[6] = 10;
                idovektor[7] = 10;
                idovektor[8] = 10;
                idovektor[9] = 10;
                idovektor[10] = 10;
                idovektor[11] = 10;
                idovektor[12] = 10;
                idovektor[13] = 10;
                idovektor[14] = 10;
                idovektor[15] = 10;
                idovektor[16] = 10;
                idovektor[17] = 10;
                idovektor[18] = 10;
                idovektor[19] = 10;
                idovektor[20] = 10;
                idovektor[21] = 11;
                idovektor[22] = 12;
                idovektor[23] = 14;
                idovektor[24] = 16;
                idovektor[25] = 18;
                idovektor[26] = 20;
                idovektor[27] = 22;
                idovektor[28] = 24;
                idovektor[29] = 26;
                idovektor[30] = 28;
                idovektor[31] = 30;
                idovektor[32] = 31;
                idovektor[33] = 33;
                idovektor[34] = 36;
                idovektor[35] = 300;
                idovektor[36] = 300;
                idovektor[37] = 300;
                idovektor[38] = 300;
                idovektor[39] = 300;
                idovektor[40] = 300;
                idovektor[41] = 300;
                idovektor[42] = 300;
                idovektor[43] = 300;
                idovektor[44] = 300;
                idovektor[45] = 300;
                idovektor[46] = 300;
                idovektor[47] = 300;
                idovektor[48] = 300;
                idovektor[49] = 300;
                idovektor[50] = 300;
                idovektor[51] = 300;
                idovektor[52] = 300;
                idovektor[53] = 300;
                idovektor[54] = 300;
                idovektor[55] = 300;
                idovektor[56] = 300;
                idovektor[57] = 300;
                idovektor[58] = 300;
                idovektor[59] = 300;
                idovektor[60] = 300;
                tombertek2[1] = 40;
                tombertek2[2] = 60;
                tombertek2[3] = 8;
                tombertek2[4] = 50;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
           
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 8)
            { 
                // Model 8 has the shortest table, 43 entries: 20, 20, 25 and rising to 4000 at
                // entry 27, then 4000 through entry 43. Entries 44 onward are sent as zero. Its
                // header is 43, 83, 9, 40, 4, 45. It is one of two models with a nonzero
                // tombertek2[6], which lowers maxpower to 83 - 45 = 38.
                idovektor[1] = 20;
                idovektor[2] = 20;
                idovektor[3] = 25;
                idovektor[4] = 30;
                idovektor[5] = 35;
                idovektor[6] = 40;
                idovektor[7] = 45;
                idovektor[8] = 50;
                idovektor[9] = 60;
                idovektor[10] = 80;
                idovektor[11] = 100;
                idovektor[12] = 130;
                idovektor[13] = 170;
                idovektor[14] = 190;
                idovektor[15] = 210;
                idovektor[16] = 230;
                idovektor[17] = 240;
                idovektor[18] = 260;
                idovektor[19] = 290;
                idovektor[20] = 330;
                idovektor[21] = 400;
                idovektor[22] = 800;
                idovektor[23] = 1000;
                idovektor[24] = 1400;
                idovektor[25] = 2000;
                idovektor[26] = 3000;
                idovektor[27] = 4000;
                idovektor[28] = 4000;
                idovektor[29] = 4000;
                idovektor[30] = 4000;
                idovektor[31] = 4000;
                idovektor[32] = 4000;
                idovektor[33] = 4000;
                idovektor[34] = 4000;
                idovektor[35] = 4000;
                idovektor[36] = 4000;
                idovektor[37] = 4000;
                idovektor[38] = 4000;
                idovektor[39] = 4000;
                idovektor[40] = 4000;
                idovektor[41] = 4000;
                idovektor[42] = 4000;
                idovektor[43] = 4000;
                tombertek2[1] = 43;
                tombertek2[2] = 83;
                tombertek2[3] = 9;
                tombertek2[4] = 40;
                tombertek2[5] = 4;
                tombertek2[6] = 45;
              
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 9)
            { 
                // Model 9 has 68 entries: 110 for 1 to 23, then 112, 114, 117, 119 and rising to
                // 18000 at entry 68. Its header is 23, 68, 10, 400, 4, 0, giving maxpower 68.
                // 18000 is sent as 70 and 80, since 70 × 256 + 80 = 18000.
                idovektor[1] = 110;
                idovektor[2] = 110;
                idovektor[3] = 110;
                idovektor[4] = 110;
                idovektor[5] = 110;
                idovektor[6] = 110;
                idovektor[7] = 110;
                idovektor[8] = 110;
                idovektor[9] = 110;
                idovektor[10] = 110;
                idovektor[11] = 110;
                idovektor[12] = 110;
                idovektor[13] = 110;
                idovektor[14] = 110;
                idovektor[15] = 110;
                idovektor[16] = 110;
                idovektor[17] = 110;
                idovektor[18] = 110;
                idovektor[19] = 110;
                idovektor[20] = 110;
                idovektor[21] = 110;
                idovektor[22] = 110;
                idovektor[23] = 110;
                idovektor[24] = 112;
                idovektor[25] = 114;
                idovektor[26] = 117;
                idovektor[27] = 119;
                idovektor[28] = 121;
                idovektor[29] = 125;
                idovektor[30] = 130;
                idovektor[31] = 135;
                idovektor[32] = 140;
                idovektor[33] = 148;
                idovektor[34] = 156;
                idovektor[35] = 160;
                idovektor[36] = 180;
                idovektor[37] = 200;
                idovektor[38] = 210;
                idovektor[39] = 225;
                idovektor[40] = 230;
                idovektor[41] = 253;
                idovektor[42] = 280;
                idovektor[43] = 320;
                idovektor[44] = 370;
                idovektor[45] = 440;
                idovektor[46] = 520;
                idovektor[47] = 600;
                idovektor[48] = 670;
                idovektor[49] = 740;
                idovektor[50] = 830;
                idovektor[51] = 940;
                idovektor[52] = 1100;
                idovektor[53] = 1250;
                idovektor[54] = 1500;
                idovektor[55] = 1700;
                idovektor[56] = 2200;
                idovektor[57] = 2700;
                idovektor[58] = 3500;
                idovektor[59] = 4600;
                idovektor[60] = 5500;
                idovektor[61] = 6600;
                idovektor[62] = 7700;
                idovektor[63] = 8800;
                idovektor[64] = 9900;
                idovektor[65] = 10000;
                idovektor[66] = 12000;
                idovektor[67] = 15000;
                idovektor[68] = 18000;
                tombertek2[1] = 23;
                tombertek2[2] = 68;
                tombertek2[3] = 10;
                tombertek2[4] = 400;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
                
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 10)
            { 
                // Model 10 has 64 entries: 110 for 1 to 20, then 112, 114, 117 and rising to 18000
                // at entry 64. Its header is 27, 68, 11, 400, 4, 0, giving maxpower 68. Model 11
                // sends this same table.
                idovektor[1] = 110;
                idovektor[2] = 110;
                idovektor[3] = 110;
                idovektor[4] = 110;
                idovektor[5] = 110;
                idovektor[6] = 110;
                idovektor[7] = 110;
                idovektor[8] = 110;
                idovektor[9] = 110;
                idovektor[10] = 110;
                idovektor[11] = 110;
                idovektor[12] = 110;
                idovektor[13] = 110;
                idovektor[14] = 110;
                idovektor[15] = 110;
                idovektor[16] = 110;
                idovektor[17] = 110;
                idovektor[18] = 110;
                idovektor[19] = 110;
                idovektor[20] = 110;
                idovektor[21] = 112;
                idovektor[22] = 114;
                idovektor[23] = 117;
                idovektor[24] = 121;
                idovektor[25] = 125;
                idovektor[26] = 130;
                idovektor[27] = 135;
                idovektor[28] = 140;
                idovektor[29] = 148;
                idovektor[30] = 156;
                idovektor[31] = 160;
                idovektor[32] = 180;
                idovektor[33] = 200;
                idovektor[34] = 210;
                idovektor[35] = 225;
                idovektor[36] = 230;
                idovektor[37] = 253;
                idovektor[38] = 280;
                idovektor[39] = 320;
                idovektor[40] = 370;
                idovektor[41] = 440;
                idovektor[42] = 520;
                idovektor[43] = 600;
                idovektor[44] = 670;
                idovektor[45] = 740;
                idovektor[46] = 830;
                idovektor[47] = 940;
                idovektor[48] = 1100;
                idovektor[49] = 1250;
                idovektor[50] = 1500;
                idovektor[51] = 1700;
                idovektor[52] = 2200;
                idovektor[53] = 2700;
                idovektor[54] = 3500;
                idovektor[55] = 4600;
                idovektor[56] = 5500;
                idovektor[57] = 6600;
                idovektor[58] = 7700;
                idovektor[59] = 8800;
                idovektor[60] = 9900;
                idovektor[61] = 10000;
                idovektor[62] = 12000;
                idovektor[63] = 15000;
                idovektor[64] = 18000;
                tombertek2[1] = 27;
                tombertek2[2] = 68;
                tombertek2[3] = 11;
                tombertek2[4] = 400;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 11)
            { 
                // Model 11 uses model 10's table and header, with tombertek2[3] set to 12 instead
                // of 11. All power values come out the same as for model 10.
                idovektor[1] = 110;
                idovektor[2] = 110;
                idovektor[3] = 110;
                idovektor[4] = 110;
                idovektor[5] = 110;
                idovektor[6] = 110;
                idovektor[7] = 110;
                idovektor[8] = 110;
                idovektor[9] = 110;
                idovektor[10] = 110;
                idovektor[11] = 110;
                idovektor[12] = 110;
                idovektor[13] = 110;
                idovektor[14] = 110;
                idovektor[15] = 110;
                idovektor[16] = 110;
                idovektor[17] = 110;
                idovektor[18] = 110;
                idovektor[19] = 110;
                idovektor[20] = 110;
                idovektor[21] = 112;
                idovektor[22] = 114;
                idovektor[23] = 117;
                idovektor[24] = 121;
                idovektor[25] = 125;
                idovektor[26] = 130;
                idovektor[27] = 135;
                idovektor[28] = 140;
                idovektor[29] = 148;
                idovektor[30] = 156;
                idovektor[31] = 160;
                idovektor[32] = 180;
                idovektor[33] = 200;
                idovektor[34] = 210;
                idovektor[35] = 225;
                idovektor[36] = 230;
                idovektor[37] = 253;
                idovektor[38] = 280;
                idovektor[39] = 320;
                idovektor[40] = 370;
                idovektor[41] = 440;
                idovektor[42] = 520;
                idovektor[43] = 600;
                idovektor[44] = 670;
                idovektor[45] = 740;
                idovektor[46] = 830;
                idovektor[47] = 940;
                idovektor[48] = 1100;
                idovektor[49] = 1250;
                idovektor[50] = 1500;
                idovektor[51] = 1700;
                idovektor[52] = 2200;
                idovektor[53] = 2700;
                idovektor[54] = 3500;
                idovektor[55] = 4600;
                idovektor[56] = 5500;
                idovektor[57] = 6600;
                idovektor[58] = 7700;
                idovektor[59] = 8800;
                idovektor[60] = 9900;
                idovektor[61] = 10000;
                idovektor[62] = 12000;
                idovektor[63] = 15000;
                idovektor[64] = 18000;
                tombertek2[1] = 27;
                tombertek2[2] = 68;
                tombertek2[3] = 12;
                tombertek2[4] = 400;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
               
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 12)
            {  
                // Model 12 uses model 6's table. Its header is 40, 60, 13, 50, 4, 5, and the
                // nonzero tombertek2[6] gives maxpower 60 - 5 = 55. Its power steps therefore come
                // out lower than model 6's: FULL gives 55 + 12 = 67 instead of 72.
                idovektor[1] = 10;
                idovektor[2] = 10;
                idovektor[3] = 10;
                idovektor[4] = 10;
                idovektor[5] = 10;
                idovektor[6] = 10;
                idovektor[7] = 10;
                idovektor[8] = 10;
                idovektor[9] = 10;
                idovektor[10] = 10;
                idovektor[11] = 10;
                idovektor[12] = 10;
                idovektor[13] = 10;
                idovektor[14] = 10;
                idovektor[15] = 10;
                idovektor[16] = 10;
                idovektor[17] = 10;
                idovektor[18] = 10;
                idovektor[19] = 10;
                idovektor[20] = 10;
                idovektor[21] = 11;
                idovektor[22] = 12;
                idovektor[23] = 14;
                idovektor[24] = 16;
                idovektor[25] = 18;
                idovektor[26] = 20;
                idovektor[27] = 22;
                idovektor[28] = 24;
                idovektor[29] = 26;
                idovektor[30] = 28;
                idovektor[31] = 30;
                idovektor[32] = 31;
                idovektor[33] = 33;
                idovektor[34] = 36;
                idovektor[35] = 38;
                idovektor[36] = 40;
                idovektor[37] = 43;
                idovektor[38] = 46;
                idovektor[39] = 50;
                idovektor[40] = 50;
                idovektor[41] = 65;
                idovektor[42] = 85;
                idovektor[43] = 100;
                idovektor[44] = 110;
                idovektor[45] = 125;
                idovektor[46] = 145;
                idovektor[47] = 165;
                idovektor[48] = 180;
                idovektor[49] = 200;
                idovektor[50] = 270;
                idovektor[51] = 340;
                idovektor[52] = 400;
                idovektor[53] = 500;
                idovektor[54] = 600;
                idovektor[55] = 800;
                idovektor[56] = 1000;
                idovektor[57] = 1300;
                idovektor[58] = 1700;
                idovektor[59] = 3000;
                idovektor[60] = 5000;
                tombertek2[1] = 40;
                tombertek2[2] = 60;
                tombertek2[3] = 13;
                tombertek2[4] = 50;
                tombertek2[5] = 4;
                tombertek2[6] = 5;
               
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }
            if (rada == 13)
            {

                // Model 13 is identical to model 1 in both table and header, including
                // tombertek2[3] = 2.
                idovektor[1] = 5;
 idovektor[2] = 5;
 idovektor[3] = 5;
 idovektor[4] = 5;
 idovektor[5] = 5;
 idovektor[6] = 5;
 idovektor[7] = 5;
 idovektor[8] = 5;
 idovektor[9] = 5;
 idovektor[10] = 5;
 idovektor[11] = 5;
 idovektor[12] = 5;
 idovektor[13] = 5;
 idovektor[14] = 5;
 idovektor[15] = 5;
 idovektor[16] = 5;
 idovektor[17] = 5;
 idovektor[18] = 5;
 idovektor[19] = 5;
 idovektor[20] = 5;
 idovektor[21] = 5;
 idovektor[22] = 5;
 idovektor[23] = 5;
 idovektor[24] = 5;
 idovektor[25] = 5;
 idovektor[26] = 5;
 idovektor[27] = 5;
 idovektor[28] = 5;
 idovektor[29] = 5;
 idovektor[30] = 5;
 idovektor[31] = 5;
 idovektor[32] = 10;
 idovektor[33] = 12;
 idovektor[34] = 14;
 idovektor[35] = 16;
 idovektor[36] = 18;
 idovektor[37] = 20;
 idovektor[38] = 25;
 idovektor[39] = 30;
 idovektor[40] = 35;
 idovektor[41] = 40;
 idovektor[42] = 50;
 idovektor[43] = 60;
 idovektor[44] = 70;
 idovektor[45] = 80;
 idovektor[46] = 90;
 idovektor[47] = 115;
 idovektor[48] = 130;
 idovektor[49] = 160;
 idovektor[50] = 200;
 idovektor[51] = 225;
 idovektor[52] = 270;
 idovektor[53] = 310;
 idovektor[54] = 360;
 idovektor[55] = 420;
 idovektor[56] = 500;
 idovektor[57] = 800;
 idovektor[58] = 1100;
 idovektor[59] = 1500;
 idovektor[60] = 2200;
 idovektor[61] = 3200;
 idovektor[62] = 4500;
 idovektor[63] = 7000;
 idovektor[64] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 64;
                tombertek2[3] = 2;
                tombertek2[4] = 80;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 14)
            { 

                // Model 14 has 67 entries: 1 for entries 1 to 30, then 5, 5, 6, 6, 7 and rising to
                // 10000 at entry 63, held at 10000 through entry 67. Its header is 30, 65, 15, 1,
                // 4, 0, giving maxpower 65.
                idovektor[1] = 1;
 idovektor[2] = 1;
 idovektor[3] = 1;
 idovektor[4] = 1;
 idovektor[5] = 1;
 idovektor[6] = 1;
 idovektor[7] = 1;
 idovektor[8] = 1;
 idovektor[9] = 1;
 idovektor[10] = 1;
 idovektor[11] = 1;
 idovektor[12] = 1;
 idovektor[13] = 1;
 idovektor[14] = 1;
 idovektor[15] = 1;
 idovektor[16] = 1;
 idovektor[17] = 1;
 idovektor[18] = 1;
 idovektor[19] = 1;
 idovektor[20] = 1;
 idovektor[21] = 1;
 idovektor[22] = 1;
 idovektor[23] = 1;
 idovektor[24] = 1;
 idovektor[25] = 1;
 idovektor[26] = 1;
 idovektor[27] = 1;
 idovektor[28] = 1;
 idovektor[29] = 1;
 idovektor[30] = 1;
 idovektor[31] = 5;
 idovektor[32] = 5;
 idovektor[33] = 6;
 idovektor[34] = 6;
 idovektor[35] = 7;
 idovektor[36] = 8;
 idovektor[37] = 8;
 idovektor[38] = 9;
 idovektor[39] = 10;
 idovektor[40] = 12;
 idovektor[41] = 14;
 idovektor[42] = 18;
 idovektor[43] = 25;
 idovektor[44] = 35;
 idovektor[45] = 50;
 idovektor[46] = 70;
 idovektor[47] = 90;
 idovektor[48] = 130;
 idovektor[49] = 200;
 idovektor[50] = 225;
 idovektor[51] = 270;
 idovektor[52] = 310;
 idovektor[53] = 360;
 idovektor[54] = 420;
 idovektor[55] = 500;
 idovektor[56] = 800;
 idovektor[57] = 1100;
 idovektor[58] = 1500;
 idovektor[59] = 2200;
 idovektor[60] = 3200;
 idovektor[61] = 4500;
 idovektor[62] = 7000;
 idovektor[63] = 10000;
 idovektor[64] = 10000;
    idovektor[65] = 10000;
 idovektor[66] = 10000;
 idovektor[67] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 65;
                tombertek2[3] = 15;
                tombertek2[4] = 1;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 15)
            { 

                // Model 15 has 64 entries: 600 for 1 to 14, then 700, 800, 900, 1100 and 1300.
                // From entry 20 onward it has the same values as models 16 and 22, up to 23000 at
                // entry 64. Its header is 14, 64, 16, 1, 4, 0. 23000 still fits in two bytes: it
                // is sent as 89 and 216, since 89 × 256 + 216 = 23000.
                idovektor[1] = 600;
                idovektor[2] = 600;
                idovektor[3] = 600;
                idovektor[4] = 600;
                idovektor[5] = 600;
                idovektor[6] = 600;
                idovektor[7] = 600;
                idovektor[8] = 600;
                idovektor[9] = 600;
                idovektor[10] = 600;
                idovektor[11] = 600;
                idovektor[12] = 600;
                idovektor[13] = 600;
                idovektor[14] = 600;
                idovektor[15] = 700;
                idovektor[16] = 800;
                idovektor[17] = 900;
                idovektor[18] = 1100;
                idovektor[19] = 1300;
                idovektor[20] = 1500;
                idovektor[21] = 2100;
                idovektor[22] = 2700;
                idovektor[23] = 3300;
                idovektor[24] = 3900;
                idovektor[25] = 4500;
                idovektor[26] = 5000;
                idovektor[27] = 5500;
                idovektor[28] = 6000;
                idovektor[29] = 6500;
                idovektor[30] = 7000;
                idovektor[31] = 8400;
                idovektor[32] = 8800;
                idovektor[33] = 9200;
                idovektor[34] = 9600;
                idovektor[35] = 10000;
                idovektor[36] = 10500;
                idovektor[37] = 11000;
                idovektor[38] = 11200;
                idovektor[39] = 11500;
                idovektor[40] = 11700;
                idovektor[41] = 12000;
                idovektor[42] = 12300;
                idovektor[43] = 12500;
                idovektor[44] = 12700;
                idovektor[45] = 13000;
                idovektor[46] = 13500;
                idovektor[47] = 14000;
                idovektor[48] = 15000;
                idovektor[49] = 16000;
                idovektor[50] = 16300;
                idovektor[51] = 16700;
                idovektor[52] = 17000;
                idovektor[53] = 17500;
                idovektor[54] = 18000;
                idovektor[55] = 18500;
                idovektor[56] = 19000;
                idovektor[57] = 19500;
                idovektor[58] = 20000;
                idovektor[59] = 20500;
                idovektor[60] = 21000;
                idovektor[61] = 21500;
                idovektor[62] = 22000;
                idovektor[63] = 22500;
                idovektor[64] = 23000;
                tombertek2[1] = 14;
                tombertek2[2] = 64;
                tombertek2[3] = 16;
                tombertek2[4] = 1;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 16)
            { 
                // Model 16 has 900 for entries 1 to 19, then the shared run from 1500 to 23000 at
                // entry 64. Its header is 20, 64, 16, 1, 4, 0, and its tombertek2[3] of 16 matches
                // models 15 and 22. Model 22 repeats this model exactly.
                idovektor[1] = 900;
                idovektor[2] = 900;
                idovektor[3] = 900;
                idovektor[4] = 900;
                idovektor[5] = 900;
                idovektor[6] = 900;
                idovektor[7] = 900;
                idovektor[8] = 900;
                idovektor[9] = 900;
                idovektor[10] = 900;
                idovektor[11] = 900;
                idovektor[12] = 900;
                idovektor[13] = 900;
                idovektor[14] = 900;
                idovektor[15] = 900;
                idovektor[16] = 900;
                idovektor[17] = 900;
                idovektor[18] = 900;
                idovektor[19] = 900;
                idovektor[20] = 1500;
                idovektor[21] = 2100;
                idovektor[22] = 2700;
                idovektor[23] = 3300;
                idovektor[24] = 3900;
                idovektor[25] = 4500;
                idovektor[26] = 5000;
                idovektor[27] = 5500;
                idovektor[28] = 6000;
                idovektor[29] = 6500;
                idovektor[30] = 7000;
                idovektor[31] = 8400;
                idovektor[32] = 8800;
                idovektor[33] = 9200;
                idovektor[34] = 9600;
                idovektor[35] = 10000;
                idovektor[36] = 10500;
                idovektor[37] = 11000;
                idovektor[38] = 11200;
                idovektor[39] = 11500;
                idovektor[40] = 11700;
                idovektor[41] = 12000;
                idovektor[42] = 12300;
                idovektor[43] = 12500;
                idovektor[44] = 12700;
                idovektor[45] = 13000;
                idovektor[46] = 13500;
                idovektor[47] = 14000;
                idovektor[48] = 15000;
                idovektor[49] = 16000;
                idovektor[50] = 16300;
                idovektor[51] = 16700;
                idovektor[52] = 17000;
                idovektor[53] = 17500;
                idovektor[54] = 18000;
                idovektor[55] = 18500;
                idovektor[56] = 19000;
                idovektor[57] = 19500;
                idovektor[58] = 20000;
                idovektor[59] = 20500;
                idovektor[60] = 21000;
                idovektor[61] = 21500;
                idovektor[62] = 22000;
                idovektor[63] = 22500;
                idovektor[64] = 23000;
                tombertek2[1] = 20;
                tombertek2[2] = 64;
                tombertek2[3] = 16;
                tombertek2[4] = 1;
                tombertek2[5] = 4;
                tombertek2[6] = 0;


                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 17)
            { 

                // Model 17 has 62 entries: 20 for 1 to 15, 68 for 16 to 24 and 1 for 25 to 32,
                // then 2, 3, 4 and rising to 2500 at entry 62. Its header is 30, 62, 5, 25, 4, 0,
                // giving maxpower 62. From entry 33 on it matches model 21.
                idovektor[1] = 20;
 idovektor[2] = 20;
 idovektor[3] = 20;
 idovektor[4] = 20;
 idovektor[5] = 20;
 idovektor[6] = 20;
 idovektor[7] = 20;
 idovektor[8] = 20;
 idovektor[9] = 20;
 idovektor[10] = 20;
 idovektor[11] = 20;
 idovektor[12] = 20;
 idovektor[13] = 20;
 idovektor[14] = 20;
 idovektor[15] = 20;
 idovektor[16] = 68;
 idovektor[17] = 68;
 idovektor[18] = 68;
 idovektor[19] = 68;
 idovektor[20] = 68;
 idovektor[21] = 68;
 idovektor[22] = 68;
 idovektor[23] = 68;
 idovektor[24] = 68;
 idovektor[25] = 1;
 idovektor[26] = 1;
 idovektor[27] = 1;
 idovektor[28] = 1;
 idovektor[29] = 1;
 idovektor[30] = 1;
 idovektor[31] = 1;
 idovektor[32] = 1;
 idovektor[33] = 2;
 idovektor[34] = 3;
 idovektor[35] = 4;
 idovektor[36] = 5;
 idovektor[37] = 6;
 idovektor[38] = 7;
 idovektor[39] = 8;
 idovektor[40] = 9;
 idovektor[41] = 10;
 idovektor[42] = 15;
 idovektor[43] = 20;
 idovektor[44] = 25;
 idovektor[45] = 30;
 idovektor[46] = 40;
 idovektor[47] = 50;
 idovektor[48] = 60;
 idovektor[49] = 70;
 idovektor[50] = 80;
 idovektor[51] = 90;
 idovektor[52] = 100;
 idovektor[53] = 150;
 idovektor[54] = 170;
 idovektor[55] = 200;
 idovektor[56] = 300;
 idovektor[57] = 500;
 idovektor[58] = 700;
 idovektor[59] = 1000;
 idovektor[60] = 1500;
 idovektor[61] = 2000;
 idovektor[62] = 2500;
                tombertek2[1] = 30;
                tombertek2[2] = 62;
                tombertek2[3] = 5;
                tombertek2[4] = 25;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 18)
            { 

                // Model 18 has 60 entries. Entries 1 to 31 match model 6 (10 up to 30), then come
                // 35, 40, 45 and values rising to 5000 at entry 60. Its header is 30, 60, 13, 130,
                // 4, 0. Its tombertek2[3] equals model 12's, while its tombertek2[4] differs.
                idovektor[1] = 10;
 idovektor[2] = 10;
 idovektor[3] = 10;
 idovektor[4] = 10;
 idovektor[5] = 10;
 idovektor[6] = 10;
 idovektor[7] = 10;
 idovektor[8] = 10;
 idovektor[9] = 10;
 idovektor[10] = 10;
 idovektor[11] = 10;
 idovektor[12] = 10;
 idovektor[13] = 10;
 idovektor[14] = 10;
 idovektor[15] = 10;
 idovektor[16] = 10;
 idovektor[17] = 10;
 idovektor[18] = 10;
 idovektor[19] = 10;
 idovektor[20] = 10;
 idovektor[21] = 11;
 idovektor[22] = 12;
 idovektor[23] = 14;
 idovektor[24] = 16;
 idovektor[25] = 18;
 idovektor[26] = 20;
 idovektor[27] = 22;
 idovektor[28] = 24;
 idovektor[29] = 26;
 idovektor[30] = 28;
 idovektor[31] = 30;
 idovektor[32] = 35;
 idovektor[33] = 40;
 idovektor[34] = 45;
 idovektor[35] = 50;
 idovektor[36] = 58;
 idovektor[37] = 64;
 idovektor[38] = 71;
 idovektor[39] = 78;
 idovektor[40] = 85;
 idovektor[41] = 92;
 idovektor[42] = 100;
 idovektor[43] = 110;
 idovektor[44] = 120;
 idovektor[45] = 130;
 idovektor[46] = 145;
 idovektor[47] = 165;
 idovektor[48] = 180;
 idovektor[49] = 220;
 idovektor[50] = 270;
 idovektor[51] = 340;
 idovektor[52] = 400;
 idovektor[53] = 500;
 idovektor[54] = 600;
 idovektor[55] = 800;
 idovektor[56] = 1000;
 idovektor[57] = 1300;
 idovektor[58] = 1700;
 idovektor[59] = 3000;
 idovektor[60] = 5000;
                tombertek2[1] = 30;
                tombertek2[2] = 60;
                tombertek2[3] = 13;
                tombertek2[4] = 130;
                tombertek2[5] = 4;
                tombertek2[6] = 0;



                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 19)
            { 

                // Model 19 has 64 entries: 5 for 1 to 28, then 10, 12, 14 and rising to 7000 at
                // entry 60, held at 10000 for entries 61 to 64. Its header is the same as model
                // 1's: 30, 64, 2, 80, 4, 0. Model 20 uses this table.
                idovektor[1] = 5;
 idovektor[2] = 5;
 idovektor[3] = 5;
 idovektor[4] = 5;
 idovektor[5] = 5;
 idovektor[6] = 5;
 idovektor[7] = 5;
 idovektor[8] = 5;
 idovektor[9] = 5;
 idovektor[10] = 5;
 idovektor[11] = 5;
 idovektor[12] = 5;
 idovektor[13] = 5;
 idovektor[14] = 5;
 idovektor[15] = 5;
 idovektor[16] = 5;
 idovektor[17] = 5;
 idovektor[18] = 5;
 idovektor[19] = 5;
 idovektor[20] = 5;
 idovektor[21] = 5;
 idovektor[22] = 5;
 idovektor[23] = 5;
 idovektor[24] = 5;
 idovektor[25] = 5;
 idovektor[26] = 5;
 idovektor[27] = 5;
 idovektor[28] = 5;
 idovektor[29] = 10;
 idovektor[30] = 12;
 idovektor[31] = 14;
 idovektor[32] = 16;
 idovektor[33] = 18;
 idovektor[34] = 20;
 idovektor[35] = 25;
 idovektor[36] = 30;
 idovektor[37] = 35;
 idovektor[38] = 40;
 idovektor[39] = 50;
 idovektor[40] = 60;
 idovektor[41] = 70;
 idovektor[42] = 80;
 idovektor[43] = 90;
 idovektor[44] = 115;
 idovektor[45] = 130;
 idovektor[46] = 160;
 idovektor[47] = 200;
 idovektor[48] = 225;
 idovektor[49] = 270;
 idovektor[50] = 310;
 idovektor[51] = 360;
 idovektor[52] = 420;
 idovektor[53] = 500;
 idovektor[54] = 800;
 idovektor[55] = 1100;
 idovektor[56] = 1500;
 idovektor[57] = 2200;
 idovektor[58] = 3200;
 idovektor[59] = 4500;
 idovektor[60] = 7000;
 idovektor[61] = 10000;
 idovektor[62] = 10000;
 idovektor[63] = 10000;
 idovektor[64] = 10000;
                tombertek2[1] = 30;
                tombertek2[2] = 64;
                tombertek2[3] = 2;
                tombertek2[4] = 80;
                tombertek2[5] = 4;
                tombertek2[6] = 0;

                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 20)
            { 

                // Model 20 uses model 19's table. Its header differs only in tombertek2[1], which
                // is 28 instead of 30.
                idovektor[1] = 5;
 idovektor[2] = 5;
 idovektor[3] = 5;
 idovektor[4] = 5;
 idovektor[5] = 5;
 idovektor[6] = 5;
 idovektor[7] = 5;
 idovektor[8] = 5;
 idovektor[9] = 5;
 idovektor[10] = 5;
 idovektor[11] = 5;
 idovektor[12] = 5;
 idovektor[13] = 5;
 idovektor[14] = 5;
 idovektor[15] = 5;
 idovektor[16] = 5;
 idovektor[17] = 5;
 idovektor[18] = 5;
 idovektor[19] = 5;
 idovektor[20] = 5;
 idovektor[21] = 5;
 idovektor[22] = 5;
 idovektor[23] = 5;
 idovektor[24] = 5;
 idovektor[25] = 5;
 idovektor[26] = 5;
 idovektor[27] = 5;
 idovektor[28] = 5;
 idovektor[29] = 10;
 idovektor[30] = 12;
 idovektor[31] = 14;
 idovektor[32] = 16;
 idovektor[33] = 18;
 idovektor[34] = 20;
 idovektor[35] = 25;
 idovektor[36] = 30;
 idovektor[37] = 35;
 idovektor[38] = 40;
 idovektor[39] = 50;
 idovektor[40] = 60;
 idovektor[41] = 70;
 idovektor[42] = 80;
 idovektor[43] = 90;
 idovektor[44] = 115;
 idovektor[45] = 130;
 idovektor[46] = 160;
 idovektor[47] = 200;
 idovektor[48] = 225;
 idovektor[49] = 270;
 idovektor[50] = 310;
 idovektor[51] = 360;
 idovektor[52] = 420;
 idovektor[53] = 500;
 idovektor[54] = 800;
 idovektor[55] = 1100;
 idovektor[56] = 1500;
 idovektor[57] = 2200;
 idovektor[58] = 3200;
 idovektor[59] = 4500;
 idovektor[60] = 7000;
 idovektor[61] = 10000;
 idovektor[62] = 10000;
 idovektor[63] = 10000;
 idovektor[64] = 10000;
                tombertek2[1] = 28;
                tombertek2[2] = 64;
                tombertek2[3] = 2;
                tombertek2[4] = 80;
                tombertek2[5] = 4;
                tombertek2[6] = 0;



                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }


            if (rada == 21)
            { 

                // Model 21 has 1 for entries 1 to 32, then model 17's values from entry 33 up to
                // 2500 at entry 62. Its header equals model 17's: 30, 62, 5, 25, 4, 0.
                idovektor[1] = 1;
 idovektor[2] = 1;
 idovektor[3] = 1;
 idovektor[4] = 1;
 idovektor[5] = 1;
 idovektor[6] = 1;
 idovektor[7] = 1;
 idovektor[8] = 1;
 idovektor[9] = 1;
 idovektor[10] = 1;
 idovektor[11] = 1;
 idovektor[12] = 1;
 idovektor[13] = 1;
 idovektor[14] = 1;
 idovektor[15] = 1;
 idovektor[16] = 1;
 idovektor[17] = 1;
 idovektor[18] = 1;
 idovektor[19] = 1;
 idovektor[20] = 1;
 idovektor[21] = 1;
 idovektor[22] = 1;
 idovektor[23] = 1;
 idovektor[24] = 1;
 idovektor[25] = 1;
 idovektor[26] = 1;
 idovektor[27] = 1;
 idovektor[28] = 1;
 idovektor[29] = 1;
 idovektor[30] = 1;
 idovektor[31] = 1;
 idovektor[32] = 1;
 idovektor[33] = 2;
 idovektor[34] = 3;
 idovektor[35] = 4;
 idovektor[36] = 5;
 idovektor[37] = 6;
 idovektor[38] = 7;
 idovektor[39] = 8;
 idovektor[40] = 9;
 idovektor[41] = 10;
 idovektor[42] = 15;
 idovektor[43] = 20;
 idovektor[44] = 25;
 idovektor[45] = 30;
 idovektor[46] = 40;
 idovektor[47] = 50;
 idovektor[48] = 60;
 idovektor[49] = 70;
 idovektor[50] = 80;
 idovektor[51] = 90;
 idovektor[52] = 100;
 idovektor[53] = 150;
 idovektor[54] = 170;
 idovektor[55] = 200;
 idovektor[56] = 300;
 idovektor[57] = 500;
 idovektor[58] = 700;
 idovektor[59] = 1000;
 idovektor[60] = 1500;
 idovektor[61] = 2000;
 idovektor[62] = 2500;
                tombertek2[1] = 30;
                tombertek2[2] = 62;
                tombertek2[3] = 5;
                tombertek2[4] = 25;
                tombertek2[5] = 4;
                tombertek2[6] = 0;


                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }

            if (rada == 22)
            { 

                // Model 22 has the same table and header as model 16, value for value, so the two
                // send identical buffers and differ only in the name line.
                idovektor[1] = 900;
                idovektor[2] = 900;
                idovektor[3] = 900;
                idovektor[4] = 900;
                idovektor[5] = 900;
                idovektor[6] = 900;
                idovektor[7] = 900;
                idovektor[8] = 900;
                idovektor[9] = 900;
                idovektor[10] = 900;
                idovektor[11] = 900;
                idovektor[12] = 900;
                idovektor[13] = 900;
                idovektor[14] = 900;
                idovektor[15] = 900;
                idovektor[16] = 900;
                idovektor[17] = 900;
                idovektor[18] = 900;
                idovektor[19] = 900;
                idovektor[20] = 1500;
                idovektor[21] = 2100;
                idovektor[22] = 2700;
                idovektor[23] = 3300;
                idovektor[24] = 3900;
                idovektor[25] = 4500;
                idovektor[26] = 5000;
                idovektor[27] = 5500;
                idovektor[28] = 6000;
                idovektor[29] = 6500;
                idovektor[30] = 7000;
                idovektor[31] = 8400;
                idovektor[32] = 8800;
                idovektor[33] = 9200;
                idovektor[34] = 9600;
                idovektor[35] = 10000;
                idovektor[36] = 10500;
                idovektor[37] = 11000;
                idovektor[38] = 11200;
                idovektor[39] = 11500;
                idovektor[40] = 11700;
                idovektor[41] = 12000;
                idovektor[42] = 12300;
                idovektor[43] = 12500;
                idovektor[44] = 12700;
                idovektor[45] = 13000;
                idovektor[46] = 13500;
                idovektor[47] = 14000;
                idovektor[48] = 15000;
                idovektor[49] = 16000;
                idovektor[50] = 16300;
                idovektor[51] = 16700;
                idovektor[52] = 17000;
                idovektor[53] = 17500;
                idovektor[54] = 18000;
                idovektor[55] = 18500;
                idovektor[56] = 19000;
                idovektor[57] = 19500;
                idovektor[58] = 20000;
                idovektor[59] = 20500;
                idovektor[60] = 21000;
                idovektor[61] = 21500;
                idovektor[62] = 22000;
                idovektor[63] = 22500;
                idovektor[64] = 23000;
                tombertek2[1] = 20;
                tombertek2[2] = 64;
                tombertek2[3] = 16;
                tombertek2[4] = 1;
                tombertek2[5] = 4;
                tombertek2[6] = 0;
                tombertek2[9] = 0;
                tombertek2[10] = 0;

            }





                // Only models 8 and 12 set tombertek2[6]: 83 - 45 = 38 and 60 - 5 = 55. Every
                // other model gives tombertek2[2] itself. The shown range is 38..68.
                maxpower = tombertek2[2] - tombertek2[6];

            // SelectedIndex is -1 when nothing is chosen, and Convert.ToByte throws
            // OverflowException on -1. The timer shows button3 only once comboBox1, comboBox2,
            // comboBox4 and comboBox5 have a selection, and rebuilding the lists hides it again.
            Byte powerstep = Convert.ToByte(comboBox4.SelectedIndex);
           
              // wlmode is computed again here from the current selection, so the value comboBox5's
              // handler stored does not affect what is sent. It is 1 to 3.
              wlmode = Convert.ToByte(comboBox5.SelectedIndex) + 1;
             // In the manual modes comboBox2 is locked at index 0, so this is 1. In stroboscope
             // mode it is the user's pick, 1 to 10.
             manvillszam = Convert.ToByte(comboBox2.SelectedIndex) + 1;







            // Exactly one line matches, because comboBox4 has eight entries and powerstep runs
            // from 0 to 7. Integer division truncates. For maxpower 68 the steps give 16, 18, 19,
            // 21, 56, 68, 74 and 80. For model 8's 38 they give 14, 15, 16, 17, 26, 38, 44 and 50.
            // The largest possible value is 68 + 12 = 80, so the byte cast at buffer index 15
            // never wraps.
            if (powerstep == 0) manpower = (maxpower / 15) + 12;
            if (powerstep == 1) manpower = (maxpower / 10) + 12;
            if (powerstep == 2) manpower = (maxpower / 9) + 12;
            if (powerstep == 3) manpower = (maxpower / 7) + 12;
            if (powerstep == 4) manpower = (maxpower - 24) + 12;
            if (powerstep == 5) manpower = (maxpower - 12) + 12;
            if (powerstep == 6) manpower = (maxpower - 6) + 12;
            if (powerstep == 7) manpower = (maxpower) + 12;

            // The first 20 bytes are ten 16-bit slots, one per tombertek2 entry 1 to 10, each
            // written high byte first. Slot n sits at bytes 2n - 2 and 2n - 1. For example,
            // tombertek2[4] = 400 goes to bytes 6 and 7 as 1 and 144, since 1 × 256 + 144 = 400.
            // Slot 5 is 4 for every model. The (byte) casts keep only the low eight bits in the
            // default unchecked context.
            tombertek[0] = (byte)(tombertek2[1] >> 8);
            tombertek[1] = (byte)(tombertek2[1]);
            tombertek[2] = (byte)(tombertek2[2] >> 8);
            tombertek[3] = (byte)(tombertek2[2]);
            tombertek[4] = (byte)(tombertek2[3] >> 8);
            tombertek[5] = (byte)(tombertek2[3]);
            tombertek[6] = (byte)(tombertek2[4] >> 8);
            tombertek[7] = (byte)(tombertek2[4]);
            tombertek[8] = (byte)(tombertek2[5] >> 8);
            tombertek[9] = (byte)(tombertek2[5]);
            tombertek[10] = (byte)(tombertek2[6] >> 8);
            tombertek[11] = (byte)(tombertek2[6]);
            // Slots 7, 8 and 9 carry the three picks instead. Their low bytes, at indexes 13, 15
            // and 17, take manvillszam, manpower and wlmode. Their high bytes come from
            // tombertek2[7], [8] and [9], which are zero for every model. Each pick fits in one
            // byte, at most 10, 80 and 3.
            tombertek[12] = (byte)(tombertek2[7] >> 8);
            tombertek[13] = (byte)(manvillszam);
            tombertek[14] = (byte)(tombertek2[8] >> 8);
            tombertek[15] = (byte)(manpower);
            tombertek[16] = (byte)(tombertek2[9] >> 8);
            tombertek[17] = (byte)(wlmode);
            tombertek[18] = (byte)(tombertek2[10] >> 8);
            tombertek[19] = (byte)(tombertek2[10]);
         

            // The table follows from byte 20, with entry k at bytes 20 + 2k (high) and 21 + 2k
            // (low). Entry 0 is never set, so bytes 20 and 21 are zero and entry 1 starts at byte
            // 22. For example, model 0's entry 68, which is 10000, lands at bytes 156 and 157 as
            // 39 and 16, because 39 × 256 + 16 = 10000. Every table value is below 65536, so two
            // bytes hold it without loss.
            tombertek[20] = (byte)(idovektor[0] >> 8);
            tombertek[21] = (byte)(idovektor[0]);
            tombertek[22] = (byte)(idovektor[1] >> 8);
            tombertek[23] = (byte)(idovektor[1]);
            tombertek[24] = (byte)(idovektor[2] >> 8);
            tombertek[25] = (byte)(idovektor[2]);
            tombertek[26] = (byte)(idovektor[3] >> 8);
            tombertek[27] = (byte)(idovektor[3]);
            tombertek[28] = (byte)(idovektor[4] >> 8);
            tombertek[29] = (byte)(idovektor[4]);
            tombertek[30] = (byte)(idovektor[5] >> 8);
            tombertek[31] = (byte)(idovektor[5]);
            tombertek[32] = (byte)(idovektor[6] >> 8);
            tombertek[33] = (byte)(idovektor[6]);
            tombertek[34] = (byte)(idovektor[7] >> 8);
            tombertek[35] = (byte)(idovektor[7]);
            tombertek[36] = (byte)(idovektor[8] >> 8);
            tombertek[37] = (byte)(idovektor[8]);
            tombertek[38] = (byte)(idovektor[9] >> 8);
            tombertek[39] = (byte)(idovektor[9]);
            tombertek[40] = (byte)(idovektor[10] >> 8);
            tombertek[41] = (byte)(idovektor[10]);
            tombertek[42] = (byte)(idovektor[11] >> 8);
            tombertek[43] = (byte)(idovektor[11]);
            tombertek[44] = (byte)(idovektor[12] >> 8);
            tombertek[45] = (byte)(idovektor[12]);
            tombertek[46] = (byte)(idovektor[13] >> 8);
            tombertek[47] = (byte)(idovektor[13]);
            tombertek[48] = (byte)(idovektor[14] >> 8);
            tombertek[49] = (byte)(idovektor[14]);
            tombertek[50] = (byte)(idovektor[15] >> 8);
            tombertek[51] = (byte)(idovektor[15]);
            tombertek[52] = (byte)(idovektor[16] >> 8);
            tombertek[53] = (byte)(idovektor[16]);
            tombertek[54] = (byte)(idovektor[17] >> 8);
            tombertek[55] = (byte)(idovektor[17]);
            tombertek[56] = (byte)(idovektor[18] >> 8);
            tombertek[57] = (byte)(idovektor[18]);
            tombertek[58] = (byte)(idovektor[19] >> 8);
            tombertek[59] = (byte)(idovektor[19]);
            tombertek[60] = (byte)(idovektor[20] >> 8);
            tombertek[61] = (byte)(idovektor[20]);
            tombertek[62] = (byte)(idovektor[21] >> 8);
            tombertek[63] = (byte)(idovektor[21]);
            tombertek[64] = (byte)(idovektor[22] >> 8);
            tombertek[65] = (byte)(idovektor[22]);
            tombertek[66] = (byte)(idovektor[23] >> 8);
            tombertek[67] = (byte)(idovektor[23]);
            tombertek[68] = (byte)(idovektor[24] >> 8);
            tombertek[69] = (byte)(idovektor[24]);
            tombertek[70] = (byte)(idovektor[25] >> 8);
            tombertek[71] = (byte)(idovektor[25]);
            tombertek[72] = (byte)(idovektor[26] >> 8);
            tombertek[73] = (byte)(idovektor[26]);
            tombertek[74] = (byte)(idovektor[27] >> 8);
            tombertek[75] = (byte)(idovektor[27]);
            tombertek[76] = (byte)(idovektor[28] >> 8);
            tombertek[77] = (byte)(idovektor[28]);
            tombertek[78] = (byte)(idovektor[29] >> 8);
            tombertek[79] = (byte)(idovektor[29]);
            tombertek[80] = (byte)(idovektor[30] >> 8);
            tombertek[81] = (byte)(idovektor[30]);
            tombertek[82] = (byte)(idovektor[31] >> 8);
            tombertek[83] = (byte)(idovektor[31]);
            tombertek[84] = (byte)(idovektor[32] >> 8);
            tombertek[85] = (byte)(idovektor[32]);
            tombertek[86] = (byte)(idovektor[33] >> 8);
            tombertek[87] = (byte)(idovektor[33]);
            tombertek[88] = (byte)(idovektor[34] >> 8);
            tombertek[89] = (byte)(idovektor[34]);
            tombertek[90] = (byte)(idovektor[35] >> 8);
            tombertek[91] = (byte)(idovektor[35]);
            tombertek[92] = (byte)(idovektor[36] >> 8);
            tombertek[93] = (byte)(idovektor[36]);
            tombertek[94] = (byte)(idovektor[37] >> 8);
            tombertek[95] = (byte)(idovektor[37]);
            tombertek[96] = (byte)(idovektor[38] >> 8);
            tombertek[97] = (byte)(idovektor[38]);
            tombertek[98] = (byte)(idovektor[39] >> 8);
            tombertek[99] = (byte)(idovektor[39]);
            tombertek[100] = (byte)(idovektor[40] >> 8);
            tombertek[101] = (byte)(idovektor[40]);
            tombertek[102] = (byte)(idovektor[41] >> 8);
            tombertek[103] = (byte)(idovektor[41]);
            tombertek[104] = (byte)(idovektor[42] >> 8);
            tombertek[105] = (byte)(idovektor[42]);
            tombertek[106] = (byte)(idovektor[43] >> 8);
            tombertek[107] = (byte)(idovektor[43]);
            tombertek[108] = (byte)(idovektor[44] >> 8);
            tombertek[109] = (byte)(idovektor[44]);
            tombertek[110] = (byte)(idovektor[45] >> 8);
            tombertek[111] = (byte)(idovektor[45]);
            tombertek[112] = (byte)(idovektor[46] >> 8);
            tombertek[113] = (byte)(idovektor[46]);
            tombertek[114] = (byte)(idovektor[47] >> 8);
            tombertek[115] = (byte)(idovektor[47]);
            tombertek[116] = (byte)(idovektor[48] >> 8);
            tombertek[117] = (byte)(idovektor[48]);
            tombertek[118] = (byte)(idovektor[49] >> 8);
            tombertek[119] = (byte)(idovektor[49]);
            tombertek[120] = (byte)(idovektor[50] >> 8);
            tombertek[121] = (byte)(idovektor[50]);
            tombertek[122] = (byte)(idovektor[51] >> 8);
            tombertek[123] = (byte)(idovektor[51]);
            tombertek[124] = (byte)(idovektor[52] >> 8);
            tombertek[125] = (byte)(idovektor[52]);
            tombertek[126] = (byte)(idovektor[53] >> 8);
            tombertek[127] = (byte)(idovektor[53]);
            tombertek[128] = (byte)(idovektor[54] >> 8);
            tombertek[129] = (byte)(idovektor[54]);
            tombertek[130] = (byte)(idovektor[55] >> 8);
            tombertek[131] = (byte)(idovektor[55]);
            tombertek[132] = (byte)(idovektor[56] >> 8);
            tombertek[133] = (byte)(idovektor[56]);
            tombertek[134] = (byte)(idovektor[57] >> 8);
            tombertek[135] = (byte)(idovektor[57]);
            tombertek[136] = (byte)(idovektor[58] >> 8);
            tombertek[137] = (byte)(idovektor[58]);
            tombertek[138] = (byte)(idovektor[59] >> 8);
            tombertek[139] = (byte)(idovektor[59]);
            tombertek[140] = (byte)(idovektor[60] >> 8);
            tombertek[141] = (byte)(idovektor[60]);
            tombertek[142] = (byte)(idovektor[61] >> 8);
            tombertek[143] = (byte)(idovektor[61]);
            tombertek[144] = (byte)(idovektor[62] >> 8);
            tombertek[145] = (byte)(idovektor[62]);
            tombertek[146] = (byte)(idovektor[63] >> 8);
            tombertek[147] = (byte)(idovektor[63]);
            tombertek[148] = (byte)(idovektor[64] >> 8);
            tombertek[149] = (byte)(idovektor[64]);
            tombertek[150] = (byte)(idovektor[65] >> 8);
            tombertek[151] = (byte)(idovektor[65]);
            tombertek[152] = (byte)(idovektor[66] >> 8);
            tombertek[153] = (byte)(idovektor[66]);
            tombertek[154] = (byte)(idovektor[67] >> 8);
            tombertek[155] = (byte)(idovektor[67]);
            tombertek[156] = (byte)(idovektor[68] >> 8);
            tombertek[157] = (byte)(idovektor[68]);

            // The loop carries the same layout on for entries 69 to 149, ending at bytes 318 and
            // 319 of the 321-byte buffer. No model fills an entry past 68, so these bytes stay
            // zero.
            for (int i = 69; i < idovektor.Length; i++)
            {
                tombertek[20 + 2 * i] = (byte)(idovektor[i] >> 8);
                tombertek[21 + 2 * i] = (byte)(idovektor[i]);
            }




            // The send order is a "2" line, the name line, the raw buffer and then an empty line,
            // with 10 ms pauses between them. Nothing is read until the whole sequence has gone
            // out.
            serialPort1.WriteLine("2");
            System.Threading.Thread.Sleep(10);
            // The name line is the fixed prefix "SMART 3  + ", with two spaces before the plus,
            // followed by the model's list text exactly as added to comboBox3, trailing spaces
            // included, and then the port's NewLine. Models that share table and header, such as 1
            // and 13 or 16 and 22, differ on the wire only here.
            serialPort1.WriteLine("SMART 3  + " + comboBox3.Text);

            System.Threading.Thread.Sleep(10);


            // Only the first 250 bytes go out: the 20 header bytes and table entries 0 to 114, the
            // last at bytes 248 and 249. The longest tables end at entry 68, byte 157, so the rest
            // of what is sent is zeros. For model 8, whose table ends at entry 43 (byte 107),
            // everything from byte 108 to 249 is zero.
            serialPort1.Write(tombertek, 0, 250);


            // The empty WriteLine closes the transfer with a lone NewLine. Together with the 1000
            // ms sleep below, the read comes about 1010 ms after it, and anything the device sends
            // later is not shown.
            serialPort1.WriteLine("");
            System.Threading.Thread.Sleep(10);
       
            System.Threading.Thread.Sleep(1000);

            try
            {
                // ReadExisting returns whatever has arrived in the input buffer by now, decoded
                // with the port's Encoding, or an empty string if nothing came. That text is shown
                // as the result of the download.
                textBox1.Text = serialPort1.ReadExisting();
                System.Threading.Thread.Sleep(50);
                // Closing the port and clearing every list returns the form to the first step:
                // Find is shown, Download is hidden and the status text is reset. The next setup
                // therefore starts from a fresh port search. With comboBox2, comboBox4 and
                // comboBox5 empty, the timer cannot show Download again until a model has been
                // chosen.
                serialPort1.Close();
                comboBox1.Items.Clear();
                comboBox2.Items.Clear();
                comboBox3.Items.Clear();
                comboBox4.Items.Clear();
                comboBox5.Items.Clear();
                
                button3.Visible = false;
                button1.Visible = true;
                textBox2.Text = "Waiting for connection!";

            }
            catch (TimeoutException)
            {
                textBox1.Text = "timeout";

            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            serialPort1.WriteLine("3");
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // wlmode is recomputed from the new mode pick: 1 and 2 are the two manual entries and
            // 3 is stroboscope.
            wlmode = Convert.ToByte(comboBox5.SelectedIndex) + 1;

            // Only stroboscope mode lets the user choose a repeat count; both manual modes disable
            // the list.
            if (wlmode == 3) { comboBox2.Enabled = true; }
            if (wlmode == 1) { comboBox2.Enabled = false; }
            if (wlmode == 2) { comboBox2.Enabled = false; }

            // Setting the count to its first entry, "1", makes manvillszam 1 in the manual modes
            // and also gives comboBox2 a selection, which the timer needs before it shows
            // Download. comboBox2 already has items here, because comboBox3's handler fills it
            // before comboBox5 has any entries. Switching back to stroboscope leaves "1" selected
            // until the user changes it.
            if ((wlmode == 1) || (wlmode == 2)) { comboBox2.SelectedIndex = 0; }

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {
          System.Diagnostics.Process.Start("www.flash-trigger.example");
        }
    }
  } 
