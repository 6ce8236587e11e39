/*
 * Lets the user draw a 100 × 16 black-and-white image on a grid of small labels, send it to an LCM
 * module through ApiClass, and save it to or load it from a text file. Load builds the grid into
 * arrImgLabel, which every other handler reads or writes: mouse moves with Ctrl or Shift paint
 * cells, Send and Save pack each column into two bytes, and Open unpacks saved bytes back into
 * cell colours. Once the form is shown, buttonTimer polls ApiClass.getKeyLcm; for a recognised key
 * it clears the grid, paints one of the four coordinate patterns and reuses the Send handler to
 * push it out. Cell colour is the only image state: Black means a set pixel and White a clear one
 * throughout.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TestUtility
{
    public partial class FormLCMG : Form
    {
        /// <summary>
        /// Grid of cells indexed [column, row]; it is filled in Load, so every handler that reads
        /// it relies on Load having run first.
        /// </summary>
        private Label[,] arrImgLabel = new Label[graphicsX, graphicsY];
        /// <summary>
        /// Queried on each mouse move for the current state of the Shift and Ctrl keys, so drawing
        /// needs no key events of its own.
        /// </summary>
        private Microsoft.VisualBasic.Devices.Keyboard myKeyboard = new Microsoft.VisualBasic.Devices.Keyboard();

        /// <summary>
        /// True while a timer tick is being handled; a tick that arrives while it is set returns at
        /// once instead of starting a second redraw.
        /// </summary>
        private bool TimerFlag;
        /// <summary>
        /// Image size in cells: 100 columns by 16 rows, which at 6 pixels per cell fills the 600 ×
        /// 96 graphicsPanel. The 16 rows form two 8-row bands of one byte each.
        /// </summary>
        private const int graphicsX = 100, graphicsY = 16;

        //1 UP
        private const string upGraphics = "0;6 1;5 1;6 2;4 2;5 2;6 3;3 3;4 3;5 3;6 4;2 4;3 4;4 4;5 4;6 5;1 5;2 5;3 5;4 5;5 5;6 " +
                                           "6;0 6;1 6;2 6;3 6;4 6;5 6;6 6;7 6;8 6;9 6;10 6;11 6;12 6;13 6;14 6;15 " +
                                           "7;0 7;1 7;2 7;3 7;4 7;5 7;6 7;7 7;8 7;9 7;10 7;11 7;12 7;13 7;14 7;15 " +
                                           "8;1 8;2 8;3 8;4 8;5 8;6 " +
                                           "9;2 9;3 9;4 9;5 9;6 " +
                                           "10;3 10;4 10;5 10;6 " +
                                           "11;4 11;5 11;6 " +
                                           "12;5 12;6 13;6";

        //2 DOWN
        private const string downGraphics = "0;9 1;9 1;10 2;9 2;10 2;11 3;9 3;10 3;11 3;12 4;9 4;10 4;11 4;12 4;13 5;9 5;10 5;11 5;12 5;13 5;14 " +
                                            "6;0 6;1 6;2 6;3 6;4 6;5 6;6 6;7 6;8 6;9 6;10 6;11 6;12 6;13 6;14 6;15 " +
                                            "7;0 7;1 7;2 7;3 7;4 7;5 7;6 7;7 7;8 7;9 7;10 7;11 7;12 7;13 7;14 7;15 " +
                                            "8;9 8;10 8;11 8;12 8;13 8;14 " +
                                            "9;9 9;10 9;11 9;12 9;13 " +
                                            "10;9 10;10 10;11 10;12 " +
                                            "11;9 11;10 11;11 " +
                                            "12;9 12;10 13;9";

        //4 LEFT
        private const string leftGraphics = "0;0 0;1 0;2 0;3 0;4 0;5 0;6 0;7 0;8 0;9 0;10 0;11 0;12 0;13 0;14 0;15 " +
                                            "1;0 1;1 1;2 1;3 1;4 1;5 1;6 1;7 1;8 1;9 1;10 1;11 1;12 1;13 1;14 1;15 " +
                                            "2;0 2;1 2;2 2;3 2;4 2;5 2;6 2;7 2;8 2;9 2;10 2;11 2;12 2;13 2;14 2;15 " +
                                            "3;13 3;14 3;15 4;13 4;14 4;15 5;13 5;14 5;15 6;13 6;14 6;15 7;13 7;14 7;15 " +
                                            "8;13 8;14 8;15 9;13 9;14 9;15 10;13 10;14 10;15 11;13 11;14 11;15 12;13 12;14 12;15";

        //3 RIGHT
        private const string rightGraphics = "0;0 0;1 0;2 0;3 0;4 0;5 0;6 0;7 0;8 0;9 0;10 0;11 0;12 0;13 0;14 0;15 " +
                                             "1;0 1;1 1;2 1;3 1;4 1;5 1;6 1;7 1;8 1;9 1;10 1;11 1;12 1;13 1;14 1;15 " +
                                             "2;0 2;1 2;6 2;7 2;8 " +
                                             "3;0 3;1 3;6 3;7 3;8 3;9 " +
                                             "4;0 4;1 4;6 4;7 4;8 4;9 4;10 " +
                                             "5;0 5;1 5;6 5;7 5;8 5;9 5;10 5;11 " +
                                             "6;0 6;1 6;6 6;7 6;9 6;10 6;11 " +
                                             "7;0 7;1 7;6 7;7 7;10 7;11 7;12 " +
                                             "8;0 8;1 8;6 8;7 8;11 8;12 8;13 " +
                                             "9;0 9;1 9;2 9;5 9;6 9;7 9;12 9;13 9;14 " +
                                             "10;0 10;1 10;2 10;3 10;4 10;5 10;6 10;7 10;12 10;13 10;14 " +
                                             "11;1 11;2 11;3 11;4 11;5 11;6 11;13 11;14 11;15 " +
                                             "12;2 12;3 12;4 12;5 12;14 12;15 13;15";

        public FormLCMG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates graphicsX × graphicsY white 6 × 6 labels on graphicsPanel, column i at pixel x =
        /// i*6 and row x at pixel y = x*6, so cell (3, 2) sits at (18, 12). Every label shares the
        /// one MouseMove handler.
        /// </summary>
        private void FormLCMG_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < graphicsX; i++)
            {
                for (int x = 0; x < graphicsY; x++)
                {
                    Label _tempLabel = new Label();

                    _tempLabel.Parent = graphicsPanel;
                    // AutoSize is off so the fixed 6 × 6 size holds even though the label has no
                    // text.
                    _tempLabel.AutoSize = false;
                    _tempLabel.Text = "";
                    _tempLabel.Size = new System.Drawing.Size(6, 6);
                    _tempLabel.Location = new System.Drawing.Point(i * 6, x * 6);
                    _tempLabel.BackColor = System.Drawing.Color.White;
                    //控制區"每個"Label的MouseMove事件(觸發繪圖)
                    _tempLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImgLabel_MouseMove);

                    //將所有控制區"每個"Label指標放到全域需要共享之變數上(一維陣列)
                    arrImgLabel[i, x] = _tempLabel;
                }
            }


        }

        /// <summary>
        /// Paints the label under the pointer: with Shift held it turns White (erase), otherwise
        /// with Ctrl held it turns Black (draw), and with neither key the move does nothing. Shift
        /// is checked first, so holding both keys erases.
        /// </summary>
        private void ImgLabel_MouseMove(object sender, MouseEventArgs e)
        {
            //因為控制區"每個"Label的MouseMove事件都連結到同一Function(ImgLabel_MouseMove)
            //所以需要一個變數來暫時記錄觸發事件時，指標過去記錄的控制區Label
            Label o_label = (Label)sender;

            if (myKeyboard.ShiftKeyDown)
            {
                //假如目前顏色為前景色,則跳出不執行後續指令
                if (o_label.BackColor == System.Drawing.Color.White)
                {
                    return;
                }

                //依筆刷/橡皮擦的不同，設定滑鼠移動的控制區Label為前景色/背景色
                o_label.BackColor = System.Drawing.Color.White;
                return;
            }

            if (myKeyboard.CtrlKeyDown)
            {
                // Skips the assignment when the cell already has the target colour, so moving over
                // painted cells does not set the colour again.
                if (o_label.BackColor == System.Drawing.Color.Black)
                {
                    return;
                }

                o_label.BackColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Resets every cell to White, then calls ApiClass.clrscrLcm. The timer handler calls this
        /// before painting a pattern, so a pattern never overlays the previous image.
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e)
        {
            //清空繪圖區全域物件
            for (int i = 0; i < graphicsX; i++)
            {
                for (int x = 0; x < graphicsY; x++)
                {
                    if (arrImgLabel[i, x].BackColor != System.Drawing.Color.White)
                    {
                        arrImgLabel[i, x].BackColor = System.Drawing.Color.White;
                    }
                }
            }

            ApiClass.clrscrLcm();
        }

        /// <summary>
        /// Packs the grid into two bytes per column and writes all 200 bytes with
        /// ApiClass.graphicwritelcm(column, band, value). Band 0 holds rows 0–7 and band 1 holds
        /// rows 8–15, with the top row of each band in bit 0. Example: in column 5 with rows 0, 3,
        /// 8 and 15 black, band 0 is 1 + 8 = 9 and band 1 is 1 + 128 = 129.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            int i, x, b;
            byte temp;
            byte[,] arrByte = new byte[graphicsX, 2];

            for (i = 0; i < graphicsX; i++)
            {
                for (x = 0; x < 2; x++)
                {
                    arrByte[i, x] = 0x00;
                }
            }

            for (i = 0; i < graphicsX; i++)
            {
                // temp collects one band at a time; it starts at zero here for band 0 and is reset
                // at row 8 for band 1.
                temp = 0;

                for (x = 0; x < graphicsY; x++)
                {
                    // b is 0 for rows 0–7 and 1 for rows 8–15, choosing which of the column's two
                    // bytes receives temp.
                    b = x / 8;

                    if (x < 8)
                    {
                        if (arrImgLabel[i, x].BackColor == System.Drawing.Color.Black)
                        {
                            // Adding gives the same result as a bitwise OR because each row adds a
                            // distinct power of two, so a full band totals at most 255.
                            temp += Convert.ToByte(1 << x);
                        }

                        // Band 0 is stored only once row 7 has been added; rows 8 and 15 play the
                        // same roles for band 1.
                        if (x == 7)
                        {
                            arrByte[i, b] = temp;
                        }
                    }
                    else
                    {
                        if (x == 8)
                        {
                            temp = 0x00;
                        }

                        if (arrImgLabel[i, x].BackColor == System.Drawing.Color.Black)
                        {
                            // Row 8 becomes bit 0 of the second byte and row 15 becomes bit 7.
                            temp += Convert.ToByte(1 << (x - 8));
                        }

                        if (x == 15)
                        {
                            arrByte[i, b] = temp;
                        }
                    }
                }
            }

            //寫入LCM
            for (i = 0; i < graphicsX; i++)
            {
                for (x = 0; x < 2; x++)
                {
                    // Bytes are written column by column, band 0 before band 1 within each column.
                    ApiClass.graphicwritelcm(i, x, arrByte[i, x]);
                }
            }
        }

        /// <summary>
        /// Once the form is visible, reads 17 bytes from ApiClass.getLCMPICVER into the title bar
        /// and then starts polling for module keys. All 17 bytes are decoded as ASCII, including
        /// any trailing zero bytes.
        /// </summary>
        private void FormLCMG_Shown(object sender, EventArgs e)
        {
            byte[] _tempByte = new byte[17];
            ApiClass.getLCMPICVER(_tempByte);
            this.Text = Encoding.ASCII.GetString(_tempByte);

            // Polling starts here rather than in the constructor, so it begins only after Load has
            // built the grid and the form is on screen.
            buttonTimer.Start();
        }

        /// <summary>
        /// Handles one poll of the module's keys. Because SynchronizingObject is the form, the
        /// event is raised on the UI thread, and each Invoke runs its block there and waits for it
        /// to finish. Each recognised key clears the grid, blackens the cells listed in its pattern
        /// constant, then sends the image; any other value from getKeyLcm leaves the display
        /// untouched.
        /// </summary>
        private void buttonTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            string[] arrPoint;
            int _x;
            int _y;

            if (TimerFlag)
            {
                return;
            }

            // Cleared again after the switch, so the guard covers the whole clear, redraw and
            // send.
            TimerFlag = true;

            // The returned int is compared with the eButtons values cast to int.
            switch (ApiClass.getKeyLcm())
            {
                case (int)eButtons.Up:
                    graphicsPanel.Invoke(new MethodInvoker(() =>
                    {
                        clearButton_Click(clearButton, null);

                        // Each pattern is a space-separated list of "column;row" tokens; the token
                        // "6;15", for example, blackens column 6, row 15. Each token must lie
                        // within 0–99 and 0–15 to index the grid.
                        arrPoint = upGraphics.Split(' ');

                        for (int i = 0; i < arrPoint.Length; i++)
                        {
                            _x = Convert.ToInt32(arrPoint[i].Split(';')[0]);
                            _y = Convert.ToInt32(arrPoint[i].Split(';')[1]);

                            arrImgLabel[_x, _y].BackColor = Color.Black;
                        }

                        // Reuses the Send handler, so the drawn pattern reaches the module with
                        // the same byte packing as a manual Send.
                        sendButton_Click(sendButton, null);
                    }));
                    break;
                // Down, Left and Right repeat the Up steps, each with its own pattern string.
                case (int)eButtons.Down:
                    graphicsPanel.Invoke(new MethodInvoker(() =>
                    {
                        clearButton_Click(clearButton, null);

                        arrPoint = downGraphics.Split(' ');

                        for (int i = 0; i < arrPoint.Length; i++)
                        {
                            _x = Convert.ToInt32(arrPoint[i].Split(';')[0]);
                            _y = Convert.ToInt32(arrPoint[i].Split(';')[1]);

                            arrImgLabel[_x, _y].BackColor = Color.Black;
                        }

                        sendButton_Click(sendButton, null);
                    }));
                    break;
                case (int)eButtons.Left:
                    graphicsPanel.Invoke(new MethodInvoker(() =>
                    {
                        clearButton_Click(clearButton, null);

                        arrPoint = leftGraphics.Split(' ');

                        for (int i = 0; i < arrPoint.Length; i++)
                        {
                            _x = Convert.ToInt32(arrPoint[i].Split(';')[0]);
                            _y = Convert.ToInt32(arrPoint[i].Split(';')[1]);

                            arrImgLabel[_x, _y].BackColor = Color.Black;
                        }

                        sendButton_Click(sendButton, null);
                    }));
                    break;
                case (int)eButtons.Right:
                    graphicsPanel.Invoke(new MethodInvoker(() =>
                    {
                        clearButton_Click(clearButton, null);

                        arrPoint = rightGraphics.Split(' ');

                        for (int i = 0; i < arrPoint.Length; i++)
                        {
                            _x = Convert.ToInt32(arrPoint[i].Split(';')[0]);
                            _y = Convert.ToInt32(arrPoint[i].Split(';')[1]);

                            arrImgLabel[_x, _y].BackColor = Color.Black;
                        }

                        sendButton_Click(sendButton, null);
                    }));
                    break;
            }

            TimerFlag = false;
        }

        /// <summary>
        /// Stops polling so no later tick touches the grid or the module once the form is closing.
        /// </summary>
        private void FormLCMG_FormClosing(object sender, FormClosingEventArgs e)
        {
            buttonTimer.Stop();
        }

        /// <summary>
        /// Packs the grid exactly as Send does, then writes one line per byte in the form
        /// "X=column;Y=band;Data=value", 200 lines in all, to the chosen file in UTF-8. Y is the
        /// band (0 or 1), not a row. Cancelling the dialog does nothing, and any exception during
        /// packing or writing shows a single error box.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            int i, x, b;
            byte temp;
            byte[,] arrByte = new byte[graphicsX, 2];

            try
            {
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //儲存前，清除暫存Buffer
                    for (i = 0; i < graphicsX; i++)
                    {
                        for (x = 0; x < 2; x++)
                        {
                            arrByte[i, x] = 0x00;
                        }
                    }

                    for (i = 0; i < graphicsX; i++)
                    {
                        temp = 0;

                        for (x = 0; x < graphicsY; x++)
                        {
                            b = x / 8;

                            if (x < 8)
                            {
                                if (arrImgLabel[i, x].BackColor == System.Drawing.Color.Black)
                                {
                                    temp += Convert.ToByte(1 << x);
                                }

                                if (x == 7)
                                {
                                    arrByte[i, b] = temp;
                                }
                            }
                            else
                            {
                                if (x == 8)
                                {
                                    temp = 0x00;
                                }

                                if (arrImgLabel[i, x].BackColor == System.Drawing.Color.Black)
                                {
                                    temp += Convert.ToByte(1 << (x - 8));
                                }

                                if (x == 15)
                                {
                                    arrByte[i, b] = temp;
                                }
                            }
                        }
                    }

                    //將圖繪input暫存至Buffer Text
                    bufferTextBox.Clear();

                    for (i = 0; i < graphicsX; i++)
                    {
                        for (x = 0; x < 2; x++)
                        {
                            // Lines are staged in the hidden bufferTextBox, column by column with
                            // band 0 before band 1; the example column from Send yields
                            // "X=5;Y=0;Data=9" and "X=5;Y=1;Data=129".
                            bufferTextBox.AppendText(string.Format("X={0};Y={1};Data={2}", i, x, arrByte[i, x]) + "\r\n");
                        }
                    }

                    //寫出Buffer Text文字檔案
                    using (System.IO.StreamWriter _tempStreamWriter = new System.IO.StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8))
                    {
                        // The writer was opened with append set to false, so an existing file is
                        // replaced. WriteLine after text that already ends in CRLF leaves an empty
                        // last line, which Open treats as the end of the data.
                        _tempStreamWriter.WriteLine(bufferTextBox.Text);
                        _tempStreamWriter.Close();
                    }

                    bufferTextBox.Clear();

                    MessageBox.Show("File is successfully saved", "Successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Save file error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads a file in the Save format, clears the grid, parses each line into byte[column,
        /// band] = value, then unpacks the bytes into black cells using the same bit layout as
        /// Send. The image is only shown on screen; nothing goes to the module until Send is
        /// pressed. A missing '=' part, a non-numeric value or an index outside 100 × 2 is caught
        /// and reported as a format error.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            int x, y, _x, _y;
            string[] _xy;
            byte _data;
            byte[,] arrByte = new byte[graphicsX, 2];
            try
            {
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    bufferTextBox.Clear();

                    //讀取文字檔案至Buffer Text
                    using (System.IO.StreamReader _tempStreamReader = new System.IO.StreamReader(openFileDialog.FileName, Encoding.UTF8))
                    {
                        // Peek returns -1 at the end of the stream, so lines are copied until the
                        // file is exhausted.
                        while (_tempStreamReader.Peek() >= 0)
                        {
                            bufferTextBox.AppendText(_tempStreamReader.ReadLine() + "\r\n");
                        }

                        _tempStreamReader.Close();
                    }

                    // The grid is cleared before any line is parsed, so a file that fails to parse
                    // leaves the grid blank.
                    for (_x = 0; _x < graphicsX; _x++)
                    {
                        for (_y = 0; _y < graphicsY; _y++)
                        {
                            if (arrImgLabel[_x, _y].BackColor != System.Drawing.Color.White)
                            {
                                arrImgLabel[_x, _y].BackColor = System.Drawing.Color.White;
                            }
                        }
                    }

                    for (_x = 0; _x < graphicsX; _x++)
                    {
                        for (_y = 0; _y < 2; _y++)
                        {
                            arrByte[_x, _y] = 0x00;
                        }
                    }

                    // Lines are parsed in order until the first empty or whitespace-only line,
                    // which ends reading; any later lines are ignored. A line that repeats an X
                    // and Y pair overwrites the earlier value.
                    for (x = 0; x < bufferTextBox.Lines.Length; x++)
                    {
                        if (bufferTextBox.Lines[x].Trim().Equals(""))
                        {
                            break;
                        }

                        // Splitting on ';' and then on '=' takes the text after '=' in each of the
                        // first three fields, so field names are not checked: "X=5;Y=1;Data=129"
                        // sets arrByte[5, 1] to 129.
                        _xy = bufferTextBox.Lines[x].Split(';');

                        _x = Convert.ToInt32(_xy[0].Split('=')[1]);
                        _y = Convert.ToInt32(_xy[1].Split('=')[1]);
                        _data = Convert.ToByte(_xy[2].Split('=')[1]);

                        arrByte[_x, _y] = _data;
                    }

                    bufferTextBox.Clear();

                    // Unpacks each byte: band 0 maps bit y to row y, and band 1 maps it to row 8 +
                    // y. With 129 in band 1 of column 5, bits 0 and 7 are set, so rows 8 and 15
                    // turn black.
                    for (_x = 0; _x < graphicsX; _x++)
                    {
                        for (_y = 0; _y < 2; _y++)
                        {
                            if (_y == 0)
                            {
                                x = 0;
                            }
                            else
                            {
                                x = 8;
                            }


                            for (y = 0; y < 8; y++)
                            {
                                // Only set bits change a cell; clear bits rely on the earlier
                                // reset to White.
                                if ((arrByte[_x, _y] & Convert.ToByte(1 << y)) > 0)
                                {
                                    arrImgLabel[_x, x + y].BackColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("File format error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
