using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmEvisosComDoSetting
    {
        private void InitializeComponent()
        {
            T Add<T>(Control parent, T c, int x, int y, int width, string text = null) where T : Control
            {
                c.SetBounds(x, y, width, c.Height);
                if (text != null) c.Text = text;
                parent.Controls.Add(c);
                return c;
            }

            ClientSize = new Size(600, 420);
            Tab1 = Add(this, new UITabControl(), 10, 10, 580);
            Tab1.Height = 360;
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });

            LblLogin = Add(TabOptions, new UILabel(), 10, 10, 300);
            LblUsername = Add(TabOptions, new UILabel(), 20, 35, 110);
            Username = Add(TabOptions, new UITextBox(), 140, 35, 200);
            LblPassword = Add(TabOptions, new UILabel(), 20, 65, 110);
            Password = Add(TabOptions, new UITextBox(), 140, 65, 200);
            LblOptions = Add(TabOptions, new UILabel(), 10, 100, 300);
            IsSaveOnlyHasPhone = Add(TabOptions, new UICheckBox(), 20, 125, 400);
            LblInterval = Add(TabOptions, new UILabel(), 10, 160, 300);
            LblIntervalList = Add(TabOptions, new UILabel(), 20, 185, 110);
            IntervalListMin = Add(TabOptions, new UITextBox(), 140, 185, 50);
            uiLabel11 = Add(TabOptions, new UILabel(), 195, 185, 20, "-");
            IntervalListMax = Add(TabOptions, new UITextBox(), 220, 185, 50);
            LblSecond1 = Add(TabOptions, new UILabel(), 280, 185, 100);
            LblIntervalNextPage = Add(TabOptions, new UILabel(), 20, 215, 110);
            IntervalNextPageMin = Add(TabOptions, new UITextBox(), 140, 215, 50);
            uiLabel7 = Add(TabOptions, new UILabel(), 195, 215, 20, "-");
            IntervalNextPageMax = Add(TabOptions, new UITextBox(), 220, 215, 50);
            LblSecond2 = Add(TabOptions, new UILabel(), 280, 215, 100);
            LblIntervalDetail = Add(TabOptions, new UILabel(), 20, 245, 110);
            IntervalDetailMin = Add(TabOptions, new UITextBox(), 140, 245, 50);
            uiLabel1 = Add(TabOptions, new UILabel(), 195, 245, 20, "-");
            IntervalDetailMax = Add(TabOptions, new UITextBox(), 220, 245, 50);
            LblSecond3 = Add(TabOptions, new UILabel(), 280, 245, 100);
            BtnReset = Add(TabOptions, new UISymbolButton(), 20, 285, 160);

            LblPhoneFormat = Add(TabFilters, new UILabel(), 10, 10, 150, "Phone format");
            PhoneFormat = Add(TabFilters, new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 170, 10, 200);
            PhoneFormat.Items.AddRange(new object[] { "{+1}8091234567", "{1}8091234567", "{}8091234567" });
            LblFilterPhoneInitial = Add(TabFilters, new UILabel(), 10, 45, 150, "Phone initials (a;b)");
            FilterPhoneInitial = Add(TabFilters, new UITextBox(), 170, 45, 200);
            FilterPhoneInitialInfo = Add(TabFilters, new UILabel(), 170, 70, 390);
            LblFilterUrls = Add(TabFilters, new UILabel(), 10, 105, 300);
            FilterUrls = Add(TabFilters, new UITextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 130, 550);
            FilterUrls.Height = 190;

            Load += FrmEvisosComDoSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            btnOK.Click += btnOK_Click;
        }
    }
}
