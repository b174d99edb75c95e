/*
 * Hosts three TCC visualizer child controls stacked vertically and routes each public call to one
 * of them by a 1-based index, NoOfTCC. Every ClusterVisualizer* method compares NoOfTCC against 1,
 * 2 and 3 in turn and forwards to the matching child. Any other index does nothing, or makes the
 * getters return null or false. When the control loads, InitTcc(true) is called on all three
 * children but only the first is left visible, so callers show the others later through
 * ClusterVisualizerVisualizeTCC or ClusterVisualizerSetVisible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using ProcessControl;
using System.Security.Permissions;
using Agilent.SoldaTor.Util.ClusterTccPlugin;
using hpcoreApi;
using ClusterTccPlugin.Properties;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
	/// <summary>
	/// ClusterVisualization UI Class...
	/// </summary>
	
	public class ClusterVisualizerUserControl : System.Windows.Forms.UserControl
	{
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Children for indices 1, 2 and 3. InitializeComponent creates them and places each 196 by
        /// 78 child at y 0, 78 and 156, so index 3 is the bottom one.
        /// </summary>
        private TCCVisualizerUserControl tccVisualizerUserControl1;
        private TCCVisualizerUserControl tccVisualizerUserControl2;
        private TCCVisualizerUserControl tccVisualizerUserControl3;

        /// <summary>
        /// The child fields stay null until InitializeComponent runs, and it also attaches the Load
        /// handler that sets the children up.
        /// </summary>
        public ClusterVisualizerUserControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// InitTcc is called even on the hidden children, so later calls for index 2 or 3 reach a
        /// child that has already had InitTcc. Only child 1 is shown until a caller reveals the
        /// others.
        /// </summary>
        private void ClusterVisualizerUserControl_Load(object sender, System.EventArgs e)
        {
            tccVisualizerUserControl1.InitTcc(true);
            tccVisualizerUserControl1.Visible = true;

            tccVisualizerUserControl2.InitTcc(true);
            tccVisualizerUserControl2.Visible = false;

            tccVisualizerUserControl3.InitTcc(true);
            tccVisualizerUserControl3.Visible = false;
        }


        private void tccVisualizerUserControl1_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// This is the only method here that calls InitTcc again and sets a title. For example, (2,
        /// false, title) gives child 2 InitTcc(false) and the title, then shows it, and leaves
        /// children 1 and 3 unchanged.
        /// </summary>
        public void ClusterVisualizerVisualizeTCC(int NoOfTCC, Boolean Valve, string Title)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.InitTcc(Valve);
                tccVisualizerUserControl1.SetTitle(Title);
                tccVisualizerUserControl1.Visible = true;
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.InitTcc(Valve);
                tccVisualizerUserControl2.SetTitle(Title);
                tccVisualizerUserControl2.Visible = true;
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.InitTcc(Valve);
                tccVisualizerUserControl3.SetTitle(Title);
                tccVisualizerUserControl3.Visible = true;
            }
        }

        /// <summary>
        /// An index outside 1 to 3 is silently ignored, and visibility is not touched.
        /// </summary>
        public void ClusterVisualizerVisualizeColumn(int NoOfTCC, int ColumnColor, int Position)
        {
            if (NoOfTCC == 1)
            {
                // SetColumn takes the position first and the colour second, the reverse of this
                // method's parameters, so the arguments must stay swapped here.
                tccVisualizerUserControl1.SetColumn(Position, ColumnColor);
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.SetColumn(Position, ColumnColor);
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.SetColumn(Position, ColumnColor);
            }
        }

        /// <summary>
        /// Only ClearTcc is called. This method does not change Visible, so a cleared child stays
        /// shown.
        /// </summary>
        public void ClusterVisualizerClearTcc(int NoOfTCC)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.ClearTcc();
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.ClearTcc();
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.ClearTcc();
            }

        }

        /// <summary>
        /// The same ContextMenuStrip may be passed for several indices, in which case those
        /// children share one menu object. Passing null removes the child's menu.
        /// </summary>
        public void ClusterVisualizerSetMenuStrip(int NoOfTCC, System.Windows.Forms.ContextMenuStrip TccContextMenu)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.ContextMenuStrip = TccContextMenu;
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.ContextMenuStrip = TccContextMenu;
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.ContextMenuStrip = TccContextMenu;
            }

        }


        /// <summary>
        /// Unlike the column method, the arguments are passed through in their own order.
        /// </summary>
        public void ClusterVisualizerSetValvePos(int NoOfTCC, int Position, int color, int ValvePos)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.SetValve(Position, color, ValvePos);
            }
            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.SetValve(Position, color, ValvePos);
            }
            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.SetValve(Position, color, ValvePos);
            }

        }

        /// <summary>
        /// Returns null for an index outside 1 to 3, so callers must handle null separately from a
        /// real title.
        /// </summary>
        public string ClusterVisualizerGetTitle(int NoOfTCC)
        {
            if (NoOfTCC == 1)
            {
                return tccVisualizerUserControl1.GetTitle();
            }
            if (NoOfTCC == 2)
            {
                return tccVisualizerUserControl2.GetTitle();
            }
            if (NoOfTCC == 3)
            {
                return tccVisualizerUserControl3.GetTitle();
            }
            return null;
        }

        /// <summary>
        /// Returns the child's own result. An index outside 1 to 3 also returns false, which looks
        /// the same as the child returning false.
        /// </summary>
        public Boolean ClusterVisualizerSetTccInfo(int NoOfTCC, string TccInfo)
        {
            if (NoOfTCC == 1)
            {
                return (tccVisualizerUserControl1.SetTccInfo(TccInfo));
            }
            if (NoOfTCC == 2)
            {
                return(tccVisualizerUserControl2.SetTccInfo(TccInfo));
            }
            if (NoOfTCC == 3)
            {
                return (tccVisualizerUserControl3.SetTccInfo(TccInfo));
            }

            return false ;
        }

        /// <summary>
        /// Only visibility changes here. No InitTcc or title is applied, unlike
        /// ClusterVisualizerVisualizeTCC.
        /// </summary>
        public void ClusterVisualizerSetVisible(int NoOfTCC, Boolean VisibleState)
        {
            if (NoOfTCC == 1)
            {
                tccVisualizerUserControl1.Visible = VisibleState;
            }

            if (NoOfTCC == 2)
            {
                tccVisualizerUserControl2.Visible = VisibleState;
            }

            if (NoOfTCC == 3)
            {
                tccVisualizerUserControl3.Visible = VisibleState;
            }
        }

        /// <summary>
        /// InitializeComponent attaches this to child 1's Load event. It has an empty body, so
        /// child 1's setup comes from ClusterVisualizerUserControl_Load.
        /// </summary>
        private void tccVisualizerUserControl1_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. components is null unless
            // something assigns it, hence the check. The child controls sit in Controls and are
            // disposed by base.Dispose.
            if (disposing)
            {
                if (null != components)
                {
                    components.Dispose();
                }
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
            this.tccVisualizerUserControl3 = new TCCVisualizerUserControl();
            this.tccVisualizerUserControl2 = new TCCVisualizerUserControl();
            this.tccVisualizerUserControl1 = new TCCVisualizerUserControl();
            this.SuspendLayout();
            // 
            // tccVisualizerUserControl3
            // 
            this.tccVisualizerUserControl3.BackColor = System.Drawing.Color.Transparent;
            this.tccVisualizerUserControl3.Location = new System.Drawing.Point(0, 156);
            this.tccVisualizerUserControl3.Name = "tccVisualizerUserControl3";
            this.tccVisualizerUserControl3.Size = new System.Drawing.Size(196, 78);
            this.tccVisualizerUserControl3.TabIndex = 70;
            // 
            // tccVisualizerUserControl2
            // 
            this.tccVisualizerUserControl2.BackColor = System.Drawing.Color.Transparent;
            this.tccVisualizerUserControl2.Location = new System.Drawing.Point(0, 78);
            this.tccVisualizerUserControl2.Name = "tccVisualizerUserControl2";
            this.tccVisualizerUserControl2.Size = new System.Drawing.Size(196, 78);
            this.tccVisualizerUserControl2.TabIndex = 69;
            // 
            // tccVisualizerUserControl1
            // 
            this.tccVisualizerUserControl1.BackColor = System.Drawing.Color.Transparent;
            this.tccVisualizerUserControl1.Location = new System.Drawing.Point(0, 0);
            this.tccVisualizerUserControl1.Name = "tccVisualizerUserControl1";
            this.tccVisualizerUserControl1.Size = new System.Drawing.Size(196, 78);
            this.tccVisualizerUserControl1.TabIndex = 68;
            this.tccVisualizerUserControl1.Load += new System.EventHandler(this.tccVisualizerUserControl1_Load_1);
            // 
            // ClusterVisualizerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tccVisualizerUserControl3);
            this.Controls.Add(this.tccVisualizerUserControl2);
            this.Controls.Add(this.tccVisualizerUserControl1);
            this.Name = "ClusterVisualizerUserControl";
            this.Size = new System.Drawing.Size(197, 233);
            this.Load += new System.EventHandler(this.ClusterVisualizerUserControl_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
	}
}
