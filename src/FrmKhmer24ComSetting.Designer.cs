using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmKhmer24ComSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new Sunny.UI.UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };

            LblLogin = new Sunny.UI.UILabel { Name = "LblLogin", Location = new Point(12, 12), AutoSize = true };
            LblUsername = new Sunny.UI.UILabel { Name = "LblUsername", Location = new Point(24, 40), AutoSize = true };
            Username = new Sunny.UI.UITextBox { Name = "Username", Location = new Point(150, 37), Width = 220 };
            LblPassword = new Sunny.UI.UILabel { Name = "LblPassword", Location = new Point(24, 70), AutoSize = true };
            Password = new Sunny.UI.UITextBox { Name = "Password", Location = new Point(150, 67), Width = 220, UseSystemPasswordChar = true };
            LblOptions = new Sunny.UI.UILabel { Name = "LblOptions", Location = new Point(12, 105), AutoSize = true };
            IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(24, 128), AutoSize = true };
            LblInterval = new Sunny.UI.UILabel { Name = "LblInterval", Location = new Point(12, 165), AutoSize = true };

            LblIntervalList = new Sunny.UI.UILabel { Name = "LblIntervalList", Location = new Point(24, 193), AutoSize = true };
            IntervalListMin = new Sunny.UI.UITextBox { Name = "IntervalListMin", Location = new Point(150, 190), Width = 50 };
            uiLabel11 = new Sunny.UI.UILabel { Name = "uiLabel11", Location = new Point(205, 193), AutoSize = true, Text = "-" };
            IntervalListMax = new Sunny.UI.UITextBox { Name = "IntervalListMax", Location = new Point(220, 190), Width = 50 };
            LblSecond1 = new Sunny.UI.UILabel { Name = "LblSecond1", Location = new Point(278, 193), AutoSize = true };

            LblIntervalNextPage = new Sunny.UI.UILabel { Name = "LblIntervalNextPage", Location = new Point(24, 223), AutoSize = true };
            IntervalNextPageMin = new Sunny.UI.UITextBox { Name = "IntervalNextPageMin", Location = new Point(150, 220), Width = 50 };
            uiLabel7 = new Sunny.UI.UILabel { Name = "uiLabel7", Location = new Point(205, 223), AutoSize = true, Text = "-" };
            IntervalNextPageMax = new Sunny.UI.UITextBox { Name = "IntervalNextPageMax", Location = new Point(220, 220), Width = 50 };
            LblSecond2 = new Sunny.UI.UILabel { Name = "LblSecond2", Location = new Point(278, 223), AutoSize = true };

            LblIntervalDetail = new Sunny.UI.UILabel { Name = "LblIntervalDetail", Location = new Point(24, 253), AutoSize = true };
            IntervalDetailMin = new Sunny.UI.UITextBox { Name = "IntervalDetailMin", Location = new Point(150, 250), Width = 50 };
            uiLabel1 = new Sunny.UI.UILabel { Name = "uiLabel1", Location = new Point(205, 253), AutoSize = true, Text = "-" };
            IntervalDetailMax = new Sunny.UI.UITextBox { Name = "IntervalDetailMax", Location = new Point(220, 250), Width = 50 };
            LblSecond3 = new Sunny.UI.UILabel { Name = "LblSecond3", Location = new Point(278, 253), AutoSize = true };

            BtnReset = new Sunny.UI.UISymbolButton { Name = "BtnReset", Location = new Point(24, 290), Size = new Size(150, 30) };

            LblPhoneFormat = new Sunny.UI.UILabel { Name = "LblPhoneFormat", Location = new Point(12, 15), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new Sunny.UI.UIComboBox { Name = "PhoneFormat", Location = new Point(150, 12), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "0xx xxx xxx", "0xx xxx xxxx", "0 xx xxx xxx" });
            LblFilterPhoneInitial = new Sunny.UI.UILabel { Name = "LblFilterPhoneInitial", Location = new Point(12, 45), AutoSize = true, Text = "Phone initials" };
            FilterPhoneInitial = new Sunny.UI.UITextBox { Name = "FilterPhoneInitial", Location = new Point(150, 42), Width = 220 };
            FilterPhoneInitialInfo = new Sunny.UI.UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(150, 72), Size = new Size(300, 100) };
            LblFilterUrls = new Sunny.UI.UILabel { Name = "LblFilterUrls", Location = new Point(12, 180), AutoSize = true };
            FilterUrls = new Sunny.UI.UITextBox { Name = "FilterUrls", Location = new Point(12, 205), Size = new Size(440, 110), Multiline = true, ScrollBars = ScrollBars.Vertical };

            TabOptions.Controls.AddRange(new Control[] {
                LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] {
                LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            Tab1.TabPages.Add(TabOptions);
            Tab1.TabPages.Add(TabFilters);
            Controls.Add(Tab1);

            Name = "FrmKhmer24ComSetting";
            ClientSize = new Size(480, 370);
            StartPosition = FormStartPosition.CenterScreen;

            Load += FrmKhmer24ComSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
