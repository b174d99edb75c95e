using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /// <summary>
  /// A small colour picker that opens at the given screen position and offers the eight column
  /// colours; GetColor is the picked colour, or the current one when nothing was picked.
  /// </summary>
  public class ClipColor : Form
  {
    // The same colours, in the same order, as the column colours of the forms, so that a picked
    // colour compares equal to one of theirs.
    private static readonly Color[] s_Colors = {
      Color.FromArgb(196, 22, 28), Color.FromArgb(0, 83, 129), Color.FromArgb(0, 133, 98), Color.FromArgb(169, 221, 234),
      Color.FromArgb(255, 244, 80), Color.Black, Color.White, Color.Gray };

    private Color m_Color;

    public ClipColor(int top, int left, Color current)
    {
      m_Color = current;
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      StartPosition = FormStartPosition.Manual;
      Location = new Point(left, top);
      ShowInTaskbar = false;
      ClientSize = new Size(4 * 26 + 4, 2 * 26 + 4);
      for (int i = 0; i < s_Colors.Length; i++)
      {
        Button button = new Button();
        button.FlatStyle = FlatStyle.Flat;
        button.BackColor = s_Colors[i];
        button.Bounds = new Rectangle(4 + (i % 4) * 26, 4 + (i / 4) * 26, 22, 22);
        button.Tag = s_Colors[i];
        button.Click += new EventHandler(ColorButton_Click);
        Controls.Add(button);
      }
    }

    public Color GetColor
    {
      get { return m_Color; }
    }

    private void ColorButton_Click(object sender, EventArgs e)
    {
      m_Color = (Color)((Button)sender).Tag;
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
