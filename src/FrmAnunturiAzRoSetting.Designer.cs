using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmAnunturiAzRoSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Location = new Point(8, 8), Size = new Size(464, 420) };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };

            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10) };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(10, 35) };
            Username = new UITextBox { Name = "Username", Location = new Point(120, 35), Width = 200 };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(10, 65) };
            Password = new UITextBox { Name = "Password", Location = new Point(120, 65), Width = 200, PasswordChar = '*' };

            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 100) };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(10, 125), Width = 400 };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(10, 155), Text = "Phone format" };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(120, 155), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "+40 7XX XXX XXX", "07XX XXX XXX", "+407XXXXXXXX" });
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(10, 185), Text = "Phone initials" };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(120, 185), Width = 200 };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(120, 210), Width = 320 };

            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 245) };
            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(10, 270) };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(120, 270), Width = 50 };
            uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(175, 270), Width = 15, Text = "-" };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(195, 270), Width = 50 };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(255, 270) };
            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(10, 300) };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(120, 300), Width = 50 };
            uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(175, 300), Width = 15, Text = "-" };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(195, 300), Width = 50 };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(255, 300) };
            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(10, 330) };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(120, 330), Width = 50 };
            uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(175, 330), Width = 15, Text = "-" };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(195, 330), Width = 50 };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(255, 330) };
            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(10, 362), Width = 150 };

            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 10), Width = 400 };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 35), Size = new Size(430, 340), Multiline = true, ScrollBars = ScrollBars.Vertical };

            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone,
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);

            Name = "FrmAnunturiAzRoSetting";
            ClientSize = new Size(480, 472);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;

            Load += FrmAnunturiAzRoSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            btnOK.Click += btnOK_Click;
        }
    }
}
