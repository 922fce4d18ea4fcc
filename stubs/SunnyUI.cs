// Stand-in for the Sunny.UI controls, which no registry here serves: each control is a plain
// Windows Forms control with only the members the project calls.
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>An edit dialog with an OK button; the subclass wires btnOK.Click.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;

        public UIEditForm()
        {
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK.Location = new System.Drawing.Point(ClientSize.Width - btnOK.Width - 10, ClientSize.Height - btnOK.Height - 10);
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

    /// <summary>Settings shared by the whole program: one T, made on first use.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        private static T current;

        public static T Current => current ?? (current = new T());
    }
}
