using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /// <summary>
  /// A check box column whose cells can be disabled; the grids cast their cells to
  /// DataGridViewDisableCheckBoxCell to set Enabled.
  /// </summary>
  public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
  {
    public DataGridViewDisableCheckBoxColumn()
    {
      CellTemplate = new DataGridViewDisableCheckBoxCell();
    }
  }

  /// <summary>
  /// A check box cell that is drawn greyed while Enabled is false.
  /// </summary>
  public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
  {
    private bool m_Enabled = true;

    public bool Enabled
    {
      get { return m_Enabled; }
      set { m_Enabled = value; }
    }

    public override object Clone()
    {
      DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
      cell.Enabled = m_Enabled;
      return cell;
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
      DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
      DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
      if (m_Enabled)
      {
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
          cellStyle, advancedBorderStyle, paintParts);
        return;
      }
      // Background and border as usual, then a greyed check box in the middle of the cell.
      base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
        cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
      Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
      bool isChecked = value is bool && (bool)value;
      ControlPaint.DrawCheckBox(graphics, box, ButtonState.Inactive | (isChecked ? ButtonState.Checked : ButtonState.Normal));
    }
  }
}
