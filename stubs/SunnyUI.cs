/*
 * Stands in for the SunnyUI control set (Sunny.UI), which no registry here serves: each control is
 * the plain Windows Forms control it stands for, with only what FrmFullAmSetting and its designer use.
 */
namespace Sunny.UI;

using System.Windows.Forms;

public class UIEditForm : Form
{
    protected Button btnOK;

    public UIEditForm()
    {
        btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        Controls.Add(btnOK);
        AcceptButton = btnOK;
    }
}

public class UITabControl : TabControl { }

public class UITextBox : TextBox { }

public class UILabel : Label { }

public class UISymbolButton : Button { }

public class UICheckBox : CheckBox { }

public class UIComboBox : ComboBox { }
