using System;
using System.Drawing;

namespace TELVEVIO.UI.Controls
{
    public class UC_Wait : DevExpress.XtraEditors.XtraUserControl
    {
        const int timerinterval = 50;//milli seconds

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Local Variables
        Point _locationOfMinAndSec = new Point(15,30);
        Point _locationOfMilisec = new Point(20,42);

        //Location & Size
        Point _locat;
        Size _size;
        #endregion

        #region Constructors
        //[----------------------------------------------------]
        //[                                                    ]
        //[                                                    ]
        //[          UC_Wait  <<< Constructor >>>              ]
        //[                                                    ]
        //[                                                    ]
        //[----------------------------------------------------]
        public UC_Wait()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }        
        #endregion
        #region Local Variables

        //Handle To Control
        volatile System.IntPtr _handle;
        //Timer

        System.Timers.Timer timer;

        //---UC_Wait Values
        int current = 0;
        DateTime start;

        //---Pens And Brushes
        System.Drawing.StringFormat strForm;
        SolidBrush brush;

        //---Text Out To Screen
        TimeSpan ts;
        string s1, s2;

        #endregion
        #region Functions
        //[----------------------------------------------------]
        //[                                                    ]
        //[                                                    ]
        //[       <<< UC_Wait >>PRIVATE FUNCTIONS >>>          ]
        //[                                                    ]
        //[                                                    ]
        //[----------------------------------------------------]

        //Return The String Format
        private StringFormat GetStringFormat()
        {
            if (strForm == null)
            {
                strForm = new StringFormat(System.Drawing.StringFormat.GenericDefault);
                strForm.Alignment = System.Drawing.StringAlignment.Center;
                strForm.LineAlignment = System.Drawing.StringAlignment.Center;
            }

            return strForm;
        }
        #endregion
        //[----------------------------------------------------]
        //[                                                    ]
        //[                                                    ]
        //[        <<< UC_Wait >>PUBLIC FUNCTIONS >>>          ]
        //[                                                    ]
        //[                                                    ]
        //[----------------------------------------------------]
        public void Stop()
        {
            if (timer == null)
                return;

            try
            {
                timer.Stop();
                timer.Dispose();
            }
            catch { }
        }

        public void ResetStartTime()
        {
            this.start = DateTime.Now;
            if (timer == null)
                return;

            try
            {
                timer.Start();
            }
            catch { }
        }


        public void StopTimer()
        {
            if (timer == null)
                return;

            try
            {
                timer.Stop();
            }
            catch { }
        }






        #region Event Handlers

        private void UC_Wait_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            //Initilize Local Variables
            _locat = Location;
            _size = this.Size;
            _handle = this.Handle;

            ResetStartTime();

            //Initilize Timer And Set Default Interval
            timer = new System.Timers.Timer(timerinterval);
            // Ticks on the control's own thread: a window is drawn only from the thread that made it.
            timer.SynchronizingObject = this;
            //Set Event Handler
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            timer.Start();
        }


        private void UC_Wait_Resize(object sender, EventArgs e)
        {
            this._size = new Size(this.Size.Width, this.Size.Height);
        }

        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                current++;
                if (brush == null)
                    brush = new SolidBrush(this.ForeColor);


                //Draw To Window Only - Quicker
                using (System.Drawing.Graphics TmpGraphics = System.Drawing.Graphics.FromHwnd(this._handle))
                {                    
                    System.Drawing.Bitmap TempBit = null;

                    if (current > 65)
                    {
                        current = 1;
                    }
                    switch (current)
                    {
                        default:
                            TempBit = Properties.Resources.Frame_10001;
                            using (System.Drawing.Bitmap BorderBit = Properties.Resources.Border)
                                TmpGraphics.DrawImage(BorderBit, 0, 0, this.Width, this.Height);
                            break;
                        case 1:
                            TempBit = Properties.Resources.Frame_10001;
                            break;
                        case 2:
                            TempBit = Properties.Resources.Frame_10002;
                            break;
                        case 3:
                            TempBit = Properties.Resources.Frame_10003;
                            break;
                        case 4:
                            TempBit = Properties.Resources.Frame_10004;
                            break;
                        case 5:
                            TempBit = Properties.Resources.Frame_10005;
                            break;
                        case 6:
                            TempBit = Properties.Resources.Frame_10006;
                            break;
                        case 7:
                            TempBit = Properties.Resources.Frame_10007;
                            break;
                        case 8:
                            TempBit = Properties.Resources.Frame_10008;
                            break;
                        case 9:
                            TempBit = Properties.Resources.Frame_10009;
                            break;
                        case 10:
                            TempBit = Properties.Resources.Frame_10010;
                            break;

                        case 11:
                            TempBit = Properties.Resources.Frame_10011;
                            break;
                        case 12:
                            TempBit = Properties.Resources.Frame_10012;
                            break;
                        case 13:
                            TempBit = Properties.Resources.Frame_10013;
                            break;
                        case 14:
                            TempBit = Properties.Resources.Frame_10014;
                            break;
                        case 15:
                            TempBit = Properties.Resources.Frame_10015;
                            break;
                        case 16:
                            TempBit = Properties.Resources.Frame_10016;
                            break;
                        case 17:
                            TempBit = Properties.Resources.Frame_10017;
                            break;
                        case 18:
                            TempBit = Properties.Resources.Frame_10018;
                            break;
                        case 19:
                            TempBit = Properties.Resources.Frame_10019;
                            break;
                        case 20:
                            TempBit = Properties.Resources.Frame_10020;
                            break;
                        case 21:
                            TempBit = Properties.Resources.Frame_10021;
                            break;
                        case 22:
                            TempBit = Properties.Resources.Frame_10022;
                            break;
                        case 23:
                            TempBit = Properties.Resources.Frame_10023;
                            break;
                        case 24:
                            TempBit = Properties.Resources.Frame_10024;
                            break;
                        case 25:
                            TempBit = Properties.Resources.Frame_10025;
                            break;
                        case 26:
                            TempBit = Properties.Resources.Frame_10026;
                            break;
                        case 27:
                            TempBit = Properties.Resources.Frame_10027;
                            break;
                        case 28:
                            TempBit = Properties.Resources.Frame_10028;
                            break;
                        case 29:
                            TempBit = Properties.Resources.Frame_10029;
                            break;
                        case 30:
                            TempBit = Properties.Resources.Frame_10030;
                            break;
                        case 31:
                            TempBit = Properties.Resources.Frame_10031;
                            break;
                        case 32:
                            TempBit = Properties.Resources.Frame_10032;
                            break;
                        case 33:
                            TempBit = Properties.Resources.Frame_10033;
                            break;
                        case 34:
                            TempBit = Properties.Resources.Frame_10034;
                            break;
                        case 35:
                            TempBit = Properties.Resources.Frame_10035;
                            break;
                        case 36:
                            TempBit = Properties.Resources.Frame_10036;
                            break;
                        case 37:
                            TempBit = Properties.Resources.Frame_10037;
                            break;
                        case 38:
                            TempBit = Properties.Resources.Frame_10038;
                            break;
                        case 39:
                            TempBit = Properties.Resources.Frame_10039;
                            break;
                        case 40:
                            TempBit = Properties.Resources.Frame_10040;
                            break;
                        case 41:
                            TempBit = Properties.Resources.Frame_10041;
                            break;
                        case 42:
                            TempBit = Properties.Resources.Frame_10042;
                            break;
                        case 43:
                            TempBit = Properties.Resources.Frame_10043;
                            break;
                        case 44:
                            TempBit = Properties.Resources.Frame_10044;
                            break;
                        case 45:
                            TempBit = Properties.Resources.Frame_10045;
                            break;
                        case 46:
                            TempBit = Properties.Resources.Frame_10046;
                            break;
                        case 47:
                            TempBit = Properties.Resources.Frame_10047;
                            break;
                        case 48:
                            TempBit = Properties.Resources.Frame_10048;
                            break;
                        case 49:
                            TempBit = Properties.Resources.Frame_10049;
                            break;
                        case 50:
                            TempBit = Properties.Resources.Frame_10050;
                            break;
                        case 51:
                            TempBit = Properties.Resources.Frame_10051;
                            break;
                        case 52:
                            TempBit = Properties.Resources.Frame_10052;
                            break;
                        case 53:
                            TempBit = Properties.Resources.Frame_10053;
                            break;
                        case 54:
                            TempBit = Properties.Resources.Frame_10054;
                            break;
                        case 55:
                            TempBit = Properties.Resources.Frame_10055;
                            break;
                        case 56:
                            TempBit = Properties.Resources.Frame_10056;
                            break;
                        case 57:
                            TempBit = Properties.Resources.Frame_10057;
                            break;
                        case 58:
                            TempBit = Properties.Resources.Frame_10058;
                            break;
                        case 59:
                            TempBit = Properties.Resources.Frame_10059;
                            break;
                        case 60:
                            TempBit = Properties.Resources.Frame_10060;
                            break;
                        case 61:
                            TempBit = Properties.Resources.Frame_10061;
                            break;
                        case 62:
                            TempBit = Properties.Resources.Frame_10062;
                            break;
                        case 63:
                            TempBit = Properties.Resources.Frame_10063;
                            break;
                        case 64:
                            TempBit = Properties.Resources.Frame_10064;
                            break;
                        case 65:
                            TempBit = Properties.Resources.Frame_10065;
                            break;
                    }

                    TmpGraphics.DrawImage(TempBit, 1, 1, this.Width - 2, this.Height - 2);
                    TempBit.Dispose();

                    ts = DateTime.Now - start;

                    s1 = ts.Minutes.ToString().PadLeft(2, '0') + ":" + ts.Seconds.ToString().PadLeft(2, '0');
                    s2 = ts.Milliseconds.ToString();

                    TmpGraphics.DrawString(s1, this.Font, brush, this._locationOfMinAndSec, strForm);
                    TmpGraphics.DrawString(s2, this.Font, brush, this._locationOfMilisec, strForm);                    
                    this.current = this.current + 1;
                }
            }
            catch { }
        } 
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UC_Wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_Wait";
            this.Size = new System.Drawing.Size(225, 97);
            this.Load += new System.EventHandler(this.UC_Wait_Load);
            this.Resize += new System.EventHandler(this.UC_Wait_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
