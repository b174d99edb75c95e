namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;


	/// <summary>
	/// Draws one TCC: a background picture, nine column slots (upper, middle and lower rows, each
	/// with a left, a right or a full-width box) and nine valve number labels.
	/// </summary>
	public class TCCVisualizerUserControl : UserControl
	{
		private IContainer components;
        private PictureBox TCCRight_2pictureBox;
		private PictureBox TCCRight_3pictureBox;
		private PictureBox TCCRight_1pictureBox;
		private PictureBox TCCLeft_2pictureBox;
		private PictureBox TCCLeft_3pictureBox;
		private PictureBox TCCLeft_1pictureBox;
		private PictureBox TCC_2pictureBox;
		private PictureBox TCC_3pictureBox;
		private PictureBox TCC_1pictureBox;
		private PictureBox TccpictureBox;
        private Label TccLabel;
        private Label Valve1Label;
        private Label Valve4Label;
        private Label Valve7Label;
        private Label Valve9Label;
        private Label Valve6Label;
        private Label Valve3Label;
        private Label Valve8Label;
        private Label Valve5Label;
        private Label Valve2Label;
        private Label TccInfoLabel;

		/// <summary>
		/// The designer gives the column boxes sample images, so all of them are hidden here until
		/// SetColumn shows one.
		/// </summary>
		public TCCVisualizerUserControl()
		{
			this.InitializeComponent();
			this.TCC_1pictureBox.Visible = false;
			this.TCC_2pictureBox.Visible = false;
			this.TCC_3pictureBox.Visible = false;
			this.TCCLeft_1pictureBox.Visible = false;
			this.TCCLeft_2pictureBox.Visible = false;
			this.TCCLeft_3pictureBox.Visible = false;
			this.TCCRight_1pictureBox.Visible = false;
			this.TCCRight_2pictureBox.Visible = false;
			this.TCCRight_3pictureBox.Visible = false;
		}

		/// <summary>
		/// The bitmap is a new copy, so MakeTransparent changes this copy and not the resource
		/// image. The old image is disposed before it is replaced, which frees its GDI+ handle. All
		/// columns are hidden again and the method always returns true.
		/// </summary>
		public bool InitTcc(bool bValve)
		{
			Bitmap bitmap;
			if (bValve)
			{
				bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.TCC_valve);
			}
			else
			{
				bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.TCC_no_valve);
			}
			// With no argument, MakeTransparent keys out the colour of the lower-left pixel.
			bitmap.MakeTransparent();
			if (this.TccpictureBox.Image != null)
			{
				this.TccpictureBox.Image.Dispose();
			}
			this.TccpictureBox.Image = bitmap;
			this.TCC_1pictureBox.Visible = false;
			this.TCC_2pictureBox.Visible = false;
			this.TCC_3pictureBox.Visible = false;
			this.TCCLeft_1pictureBox.Visible = false;
			this.TCCLeft_2pictureBox.Visible = false;
			this.TCCLeft_3pictureBox.Visible = false;
			this.TCCRight_1pictureBox.Visible = false;
			this.TCCRight_2pictureBox.Visible = false;
			this.TCCRight_3pictureBox.Visible = false;
			this.Visible = true;
			return true;
		}

		/// <summary>
		/// Position and color are ints checked against ColumnPosition and ColumnColor. A new left
		/// or right box hides only the full-width box of its row, so left and right can both show.
		/// A full-width box hides both halves. A Position matching no case builds a bitmap that is
		/// never shown, and the method still returns true.
		/// </summary>
		public bool SetColumn(int Position, int color)
		{
			Bitmap bitmap = null;
			// Only the three full-width positions use the long bitmaps (149 px wide boxes). Every
			// other position, unknown ones too, uses the short ones (60 px).
			bool short_column = true;
			if (Position == (int)ColumnPosition.Lower_left_right || Position == (int)ColumnPosition.Middle_left_right || Position == (int)ColumnPosition.Upper_left_right)
			{
				short_column = false;
			}
			switch (color)
			{
				case (int)ColumnColor.Black:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_black);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_black);
					}
					break;
				case (int)ColumnColor.Blue:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_dark_blue);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_dark_blue);
					}
					break;
				case (int)ColumnColor.Lightblue:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_light_blue);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_light_blue);
					}
					break;
				case (int)ColumnColor.Green:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_green);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_green);
					}
					break;
				case (int)ColumnColor.Red:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_red);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_red);
					}
					break;
				case (int)ColumnColor.White:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_white);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_white);
					}
					break;
				case (int)ColumnColor.Yellow:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_yellow);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_yellow);
					}
					break;
				case (int)ColumnColor.Gray:
					if (short_column)
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_short_gray);
					}
					else
					{
						bitmap = new Bitmap(global::ClusterTccPlugin.Properties.Resources.Column_long_gray);
					}
					break;
			}
			// A colour outside 0 to 7 has no bitmap, so nothing is drawn.
			if (bitmap == null)
			{
				return false;
			}
			bitmap.MakeTransparent();
			switch (Position)
			{
				case (int)ColumnPosition.Upper_left:
					this.TCCLeft_1pictureBox.Image = bitmap;
					this.TCCLeft_1pictureBox.Visible = true;
					this.TCC_1pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Upper_right:
					this.TCCRight_1pictureBox.Image = bitmap;
					this.TCCRight_1pictureBox.Visible = true;
					this.TCC_1pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Upper_left_right:
					this.TCC_1pictureBox.Image = bitmap;
					this.TCC_1pictureBox.Visible = true;
					this.TCCLeft_1pictureBox.Visible = false;
					this.TCCRight_1pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Middle_left:
					this.TCCLeft_2pictureBox.Image = bitmap;
					this.TCCLeft_2pictureBox.Visible = true;
					this.TCC_2pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Middle_right:
					this.TCCRight_2pictureBox.Image = bitmap;
					this.TCCRight_2pictureBox.Visible = true;
					this.TCC_2pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Middle_left_right:
					this.TCC_2pictureBox.Image = bitmap;
					this.TCC_2pictureBox.Visible = true;
					this.TCCLeft_2pictureBox.Visible = false;
					this.TCCRight_2pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Lower_left:
					this.TCCLeft_3pictureBox.Image = bitmap;
					this.TCCLeft_3pictureBox.Visible = true;
					this.TCC_3pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Lower_right:
					this.TCCRight_3pictureBox.Image = bitmap;
					this.TCCRight_3pictureBox.Visible = true;
					this.TCC_3pictureBox.Visible = false;
					break;
				case (int)ColumnPosition.Lower_left_right:
					this.TCC_3pictureBox.Image = bitmap;
					this.TCC_3pictureBox.Visible = true;
					this.TCCLeft_3pictureBox.Visible = false;
					this.TCCRight_3pictureBox.Visible = false;
					break;
			}
			return true;
		}

		public bool SetTccInfo(String Info)
		{
            this.TccInfoLabel.Text = Info;
            return true;
		}

        public bool SetTitle(String Title)
        {
            this.TccLabel.Text = Title;
            return true;
        }

        public String GetTitle()
        {
            return this.TccLabel.Text;
        }

		/// <summary>
		/// Position 0 to 8 selects Valve1Label to Valve9Label. Any other value falls back to
		/// Valve1Label.
		/// </summary>
		public bool SetValve(int Position, int color, int ValvePos)
		{
			Label label;
			switch (Position)
			{
				case 0:
					label = this.Valve1Label;
					break;
				case 1:
					label = this.Valve2Label;
					break;
				case 2:
					label = this.Valve3Label;
					break;
				case 3:
					label = this.Valve4Label;
					break;
				case 4:
					label = this.Valve5Label;
					break;
				case 5:
					label = this.Valve6Label;
					break;
				case 6:
					label = this.Valve7Label;
					break;
				case 7:
					label = this.Valve8Label;
					break;
				case 8:
					label = this.Valve9Label;
					break;
				default:
					label = this.Valve1Label;
					break;
			}
			// A negative colour hides the label and leaves its text unchanged.
			if (color < 0)
			{
				label.Visible = false;
			}
			else
			{
				label.Text = ValvePos.ToString();
				// A Control colour updates the text and background but leaves Visible as it was.
				// Labels start hidden, so they stay hidden until another colour is set.
				if (color == (int)ValvePosColor.Control)
				{
					label.BackColor = SystemColors.Control;
				}
				else
				{
					label.BackColor = Color.LawnGreen;
					label.Visible = true;
					// Brings the label in front of the column boxes, which lie over the same area.
					label.BringToFront();
				}
			}
			return true;
		}

        /// <summary>
        /// Hides only the column boxes. The background picture, title, info text and valve labels
        /// stay as they are.
        /// </summary>
        public bool ClearTcc()
        {
			this.TCC_1pictureBox.Visible = false;
			this.TCC_2pictureBox.Visible = false;
			this.TCC_3pictureBox.Visible = false;
			this.TCCLeft_1pictureBox.Visible = false;
			this.TCCLeft_2pictureBox.Visible = false;
			this.TCCLeft_3pictureBox.Visible = false;
			this.TCCRight_1pictureBox.Visible = false;
			this.TCCRight_2pictureBox.Visible = false;
			this.TCCRight_3pictureBox.Visible = false;
            return true;
        }

		public bool SetColumnValveVisible(bool Visible)
		{
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Controls added first sit on top. TccpictureBox is added near the end so it stays behind
		/// the columns and valve labels.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TCCVisualizerUserControl));
            this.TccLabel = new Label();
            this.TCCRight_2pictureBox = new PictureBox();
			this.TCCRight_3pictureBox = new PictureBox();
			this.TCCRight_1pictureBox = new PictureBox();
			this.TCCLeft_2pictureBox = new PictureBox();
			this.TCCLeft_3pictureBox = new PictureBox();
			this.TCCLeft_1pictureBox = new PictureBox();
			this.TCC_2pictureBox = new PictureBox();
			this.TCC_3pictureBox = new PictureBox();
			this.TCC_1pictureBox = new PictureBox();
			this.TccpictureBox = new PictureBox();
            this.Valve1Label = new Label();
            this.Valve4Label = new Label();
            this.Valve7Label = new Label();
            this.Valve9Label = new Label();
            this.Valve6Label = new Label();
            this.Valve3Label = new Label();
            this.Valve8Label = new Label();
            this.Valve5Label = new Label();
            this.Valve2Label = new Label();
            this.TccInfoLabel = new Label();
			((ISupportInitialize)this.TCCRight_2pictureBox).BeginInit();
			((ISupportInitialize)this.TCCRight_3pictureBox).BeginInit();
			((ISupportInitialize)this.TCCRight_1pictureBox).BeginInit();
			((ISupportInitialize)this.TCCLeft_2pictureBox).BeginInit();
			((ISupportInitialize)this.TCCLeft_3pictureBox).BeginInit();
			((ISupportInitialize)this.TCCLeft_1pictureBox).BeginInit();
			((ISupportInitialize)this.TCC_2pictureBox).BeginInit();
			((ISupportInitialize)this.TCC_3pictureBox).BeginInit();
			((ISupportInitialize)this.TCC_1pictureBox).BeginInit();
			((ISupportInitialize)this.TccpictureBox).BeginInit();
            SuspendLayout();
            // 
            // TccLabel
            // 
            this.TccLabel.AutoSize = true;
            this.TccLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.TccLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TccLabel.Location = new System.Drawing.Point(1, 1);
            this.TccLabel.Name = "TccLabel";
            this.TccLabel.Size = new System.Drawing.Size(38, 13);
            this.TccLabel.TabIndex = 48;
            this.TccLabel.Text = "TCC1";
            // 
            // TCCRight_2pictureBox
            // 
            this.TCCRight_2pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCRight_2pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_short_white;
            this.TCCRight_2pictureBox.Location = new System.Drawing.Point(110, 38);
            this.TCCRight_2pictureBox.Name = "TCCRight_2pictureBox";
            this.TCCRight_2pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCRight_2pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCRight_2pictureBox.TabIndex = 57;
            this.TCCRight_2pictureBox.TabStop = false;
            // 
            // TCCRight_3pictureBox
            // 
            this.TCCRight_3pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCRight_3pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCCRight_3pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_short_yellow;
            this.TCCRight_3pictureBox.Location = new System.Drawing.Point(110, 51);
            this.TCCRight_3pictureBox.Name = "TCCRight_3pictureBox";
            this.TCCRight_3pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCRight_3pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCRight_3pictureBox.TabIndex = 56;
            this.TCCRight_3pictureBox.TabStop = false;
            // 
            // TCCRight_1pictureBox
            // 
            this.TCCRight_1pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCRight_1pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCCRight_1pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_short_red;
            this.TCCRight_1pictureBox.Location = new System.Drawing.Point(110, 25);
            this.TCCRight_1pictureBox.Name = "TCCRight_1pictureBox";
            this.TCCRight_1pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCRight_1pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCRight_1pictureBox.TabIndex = 55;
            this.TCCRight_1pictureBox.TabStop = false;
            // 
            // TCCLeft_2pictureBox
            // 
            this.TCCLeft_2pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCLeft_2pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_short_yellow;
            this.TCCLeft_2pictureBox.Location = new System.Drawing.Point(21, 39);
            this.TCCLeft_2pictureBox.Name = "TCCLeft_2pictureBox";
            this.TCCLeft_2pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCLeft_2pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCLeft_2pictureBox.TabIndex = 54;
            this.TCCLeft_2pictureBox.TabStop = false;
            // 
            // TCCLeft_3pictureBox
            // 
            this.TCCLeft_3pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCLeft_3pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCCLeft_3pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("TCCLeft_3pictureBox.Image")));
            this.TCCLeft_3pictureBox.Location = new System.Drawing.Point(21, 50);
            this.TCCLeft_3pictureBox.Name = "TCCLeft_3pictureBox";
            this.TCCLeft_3pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCLeft_3pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCLeft_3pictureBox.TabIndex = 53;
            this.TCCLeft_3pictureBox.TabStop = false;
            // 
            // TCCLeft_1pictureBox
            // 
            this.TCCLeft_1pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCCLeft_1pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_short_green;
            this.TCCLeft_1pictureBox.Location = new System.Drawing.Point(21, 27);
            this.TCCLeft_1pictureBox.Name = "TCCLeft_1pictureBox";
            this.TCCLeft_1pictureBox.Size = new System.Drawing.Size(60, 11);
            this.TCCLeft_1pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCCLeft_1pictureBox.TabIndex = 52;
            this.TCCLeft_1pictureBox.TabStop = false;
            // 
            // TCC_2pictureBox
            // 
            this.TCC_2pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCC_2pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCC_2pictureBox.Image = global::ClusterTccPlugin.Properties.Resources.Column_long_gray;
            this.TCC_2pictureBox.Location = new System.Drawing.Point(21, 38);
            this.TCC_2pictureBox.Name = "TCC_2pictureBox";
            this.TCC_2pictureBox.Size = new System.Drawing.Size(149, 11);
            this.TCC_2pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCC_2pictureBox.TabIndex = 51;
            this.TCC_2pictureBox.TabStop = false;
            // 
            // TCC_3pictureBox
            // 
            this.TCC_3pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCC_3pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCC_3pictureBox.Location = new System.Drawing.Point(21, 51);
            this.TCC_3pictureBox.Name = "TCC_3pictureBox";
            this.TCC_3pictureBox.Size = new System.Drawing.Size(149, 11);
            this.TCC_3pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCC_3pictureBox.TabIndex = 50;
            this.TCC_3pictureBox.TabStop = false;
            // 
            // TCC_1pictureBox
            // 
            this.TCC_1pictureBox.BackColor = System.Drawing.Color.Black;
            this.TCC_1pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TCC_1pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("TCC_1pictureBox.Image")));
            this.TCC_1pictureBox.Location = new System.Drawing.Point(21, 25);
            this.TCC_1pictureBox.Name = "TCC_1pictureBox";
            this.TCC_1pictureBox.Size = new System.Drawing.Size(149, 11);
            this.TCC_1pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.TCC_1pictureBox.TabIndex = 49;
            this.TCC_1pictureBox.TabStop = false;
            // 
            // TccpictureBox
            // 
            this.TccpictureBox.BackColor = System.Drawing.Color.Transparent;
            this.TccpictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TccpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("TccpictureBox.Image")));
            this.TccpictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TccpictureBox.Location = new System.Drawing.Point(4, 17);
            this.TccpictureBox.Name = "TccpictureBox";
            this.TccpictureBox.Size = new System.Drawing.Size(183, 53);
            this.TccpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.TccpictureBox.TabIndex = 47;
            this.TccpictureBox.TabStop = false;
            // 
            // Valve1Label
            // 
            this.Valve1Label.AutoSize = true;
            this.Valve1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve1Label.Location = new System.Drawing.Point(43, 26);
            this.Valve1Label.Name = "Valve1Label";
            this.Valve1Label.Size = new System.Drawing.Size(11, 12);
            this.Valve1Label.TabIndex = 58;
            this.Valve1Label.Text = "1";
            this.Valve1Label.Visible = false;
            // 
            // Valve4Label
            // 
            this.Valve4Label.AutoSize = true;
            this.Valve4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve4Label.Location = new System.Drawing.Point(43, 37);
            this.Valve4Label.Name = "Valve4Label";
            this.Valve4Label.Size = new System.Drawing.Size(11, 12);
            this.Valve4Label.TabIndex = 59;
            this.Valve4Label.Text = "1";
            this.Valve4Label.Visible = false;
            // 
            // Valve7Label
            // 
            this.Valve7Label.AutoSize = true;
            this.Valve7Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve7Label.Location = new System.Drawing.Point(43, 49);
            this.Valve7Label.Name = "Valve7Label";
            this.Valve7Label.Size = new System.Drawing.Size(11, 12);
            this.Valve7Label.TabIndex = 60;
            this.Valve7Label.Text = "1";
            this.Valve7Label.Visible = false;
            // 
            // Valve9Label
            // 
            this.Valve9Label.AutoSize = true;
            this.Valve9Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve9Label.Location = new System.Drawing.Point(90, 49);
            this.Valve9Label.Name = "Valve9Label";
            this.Valve9Label.Size = new System.Drawing.Size(11, 12);
            this.Valve9Label.TabIndex = 63;
            this.Valve9Label.Text = "1";
            this.Valve9Label.Visible = false;
            // 
            // Valve6Label
            // 
            this.Valve6Label.AutoSize = true;
            this.Valve6Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve6Label.Location = new System.Drawing.Point(90, 37);
            this.Valve6Label.Name = "Valve6Label";
            this.Valve6Label.Size = new System.Drawing.Size(11, 12);
            this.Valve6Label.TabIndex = 62;
            this.Valve6Label.Text = "1";
            this.Valve6Label.Visible = false;
            // 
            // Valve3Label
            // 
            this.Valve3Label.AutoSize = true;
            this.Valve3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve3Label.Location = new System.Drawing.Point(90, 26);
            this.Valve3Label.Name = "Valve3Label";
            this.Valve3Label.Size = new System.Drawing.Size(11, 12);
            this.Valve3Label.TabIndex = 61;
            this.Valve3Label.Text = "1";
            this.Valve3Label.Visible = false;
            // 
            // Valve8Label
            // 
            this.Valve8Label.AutoSize = true;
            this.Valve8Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve8Label.Location = new System.Drawing.Point(134, 49);
            this.Valve8Label.Name = "Valve8Label";
            this.Valve8Label.Size = new System.Drawing.Size(11, 12);
            this.Valve8Label.TabIndex = 66;
            this.Valve8Label.Text = "1";
            this.Valve8Label.Visible = false;
            // 
            // Valve5Label
            // 
            this.Valve5Label.AutoSize = true;
            this.Valve5Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve5Label.Location = new System.Drawing.Point(134, 37);
            this.Valve5Label.Name = "Valve5Label";
            this.Valve5Label.Size = new System.Drawing.Size(11, 12);
            this.Valve5Label.TabIndex = 65;
            this.Valve5Label.Text = "1";
            this.Valve5Label.Visible = false;
            // 
            // Valve2Label
            // 
            this.Valve2Label.AutoSize = true;
            this.Valve2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Valve2Label.Location = new System.Drawing.Point(134, 26);
            this.Valve2Label.Name = "Valve2Label";
            this.Valve2Label.Size = new System.Drawing.Size(11, 12);
            this.Valve2Label.TabIndex = 64;
            this.Valve2Label.Text = "1";
            this.Valve2Label.Visible = false;
            // 
            // TccInfoLabel
            // 
            this.TccInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TccInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TccInfoLabel.Location = new System.Drawing.Point(42, 1);
            this.TccInfoLabel.Name = "TccInfoLabel";
            this.TccInfoLabel.Size = new System.Drawing.Size(214, 13);
            this.TccInfoLabel.TabIndex = 67;
            this.TccInfoLabel.Text = "TCC1";
            // 
            // TCCVisualizerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.TccInfoLabel);
            this.Controls.Add(this.Valve8Label);
            this.Controls.Add(this.Valve5Label);
            this.Controls.Add(this.Valve2Label);
            this.Controls.Add(this.Valve9Label);
            this.Controls.Add(this.Valve6Label);
            this.Controls.Add(this.Valve3Label);
            this.Controls.Add(this.Valve7Label);
            this.Controls.Add(this.Valve4Label);
            this.Controls.Add(this.Valve1Label);
            this.Controls.Add(this.TCCRight_2pictureBox);
            this.Controls.Add(this.TCCRight_3pictureBox);
            this.Controls.Add(this.TCCRight_1pictureBox);
            this.Controls.Add(this.TCCLeft_2pictureBox);
            this.Controls.Add(this.TCCLeft_3pictureBox);
            this.Controls.Add(this.TCCLeft_1pictureBox);
            this.Controls.Add(this.TCC_2pictureBox);
            this.Controls.Add(this.TCC_3pictureBox);
            this.Controls.Add(this.TCC_1pictureBox);
            this.Controls.Add(this.TccpictureBox);
            this.Controls.Add(this.TccLabel);
            this.Name = "TCCVisualizerUserControl";
            this.Size = new System.Drawing.Size(259, 78);
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCRight_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCCLeft_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_2pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_3pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCC_1pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TccpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
