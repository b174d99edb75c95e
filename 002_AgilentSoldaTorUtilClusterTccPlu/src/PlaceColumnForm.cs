/*
 * Builds a fixed-size dialog in code with one drop-down of valve ports 1 to 8 and OK and Cancel
 * buttons; the caller shows it modally and, after OK, reads the chosen port through
 * GetValvePosition.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  /// <summary>
  /// Asks for the valve port (1 to 8) at which a column is placed.
  /// </summary>
  public class PlaceColumnForm : Form
  {
    private ComboBox ValvePositionComboBox;
    private HelpProvider PlaceColumnHelpProvider;

    public PlaceColumnForm(string HelpFile)
    {
      FormBorderStyle = FormBorderStyle.FixedDialog;
      StartPosition = FormStartPosition.CenterParent;
      MaximizeBox = false;
      MinimizeBox = false;
      ClientSize = new Size(260, 90);

      Label label = new Label();
      label.Text = "Valve position:";
      label.Bounds = new Rectangle(12, 15, 110, 20);
      ValvePositionComboBox = new ComboBox();
      ValvePositionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      ValvePositionComboBox.Bounds = new Rectangle(130, 12, 60, 21);
      // The items are boxed ints, which the cast in GetValvePosition relies on, and with the first
      // item selected and the DropDownList style a port is always selected, so port 1 comes back
      // if the user changes nothing.
      for (int i = 1; i <= 8; i++)
        ValvePositionComboBox.Items.Add(i);
      ValvePositionComboBox.SelectedIndex = 0;

      Button okButton = new Button();
      okButton.Text = "OK";
      okButton.DialogResult = DialogResult.OK;
      okButton.Bounds = new Rectangle(92, 52, 75, 25);
      Button cancelButton = new Button();
      cancelButton.Text = "Cancel";
      cancelButton.DialogResult = DialogResult.Cancel;
      cancelButton.Bounds = new Rectangle(173, 52, 75, 25);
      // Enter and Escape press these buttons, and their DialogResult closes the modal dialog
      // without a click handler.
      AcceptButton = okButton;
      CancelButton = cancelButton;

      PlaceColumnHelpProvider = new HelpProvider();
      PlaceColumnHelpProvider.HelpNamespace = HelpFile;
      Controls.AddRange(new Control[] { label, ValvePositionComboBox, okButton, cancelButton });
    }

    public int GetValvePosition()
    {
      return (int)ValvePositionComboBox.SelectedItem;
    }
  }
}
