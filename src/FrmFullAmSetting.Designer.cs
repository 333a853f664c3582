namespace Obsalin;

using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

partial class FrmFullAmSetting
{
    private void InitializeComponent()
    {
        Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
        TabOptions = new TabPage { Name = "TabOptions" };
        TabFilters = new TabPage { Name = "TabFilters" };
        LblLogin = new UILabel { Name = "LblLogin", Location = new Point(15, 15), Size = new Size(300, 23) };
        LblUsername = new UILabel { Name = "LblUsername", Location = new Point(35, 45), Size = new Size(120, 23) };
        Username = new UITextBox { Name = "Username", Location = new Point(160, 42), Size = new Size(250, 25) };
        LblPassword = new UILabel { Name = "LblPassword", Location = new Point(35, 75), Size = new Size(120, 23) };
        Password = new UITextBox { Name = "Password", Location = new Point(160, 72), Size = new Size(250, 25) };
        LblOptions = new UILabel { Name = "LblOptions", Location = new Point(15, 110), Size = new Size(300, 23) };
        IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(35, 138), Size = new Size(400, 25) };
        LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(35, 172), Size = new Size(120, 23), Text = "Phone format" };
        PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(160, 170), Size = new Size(200, 25) };
        PhoneFormat.Items.AddRange(new object[] { "+66(xx)xx-xxxxxx", "+62(xx)xx-xxxxxx" });
        LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(35, 204), Size = new Size(120, 23), Text = "Phone initial" };
        FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(160, 202), Size = new Size(200, 25) };
        FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(365, 204), Size = new Size(220, 23) };
        LblInterval = new UILabel { Name = "LblInterval", Location = new Point(15, 240), Size = new Size(300, 23) };
        LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(35, 270), Size = new Size(120, 23) };
        IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(160, 268), Size = new Size(60, 25) };
        uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(225, 270), Size = new Size(20, 23), Text = "~" };
        IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(250, 268), Size = new Size(60, 25) };
        LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(315, 270), Size = new Size(100, 23) };
        LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(35, 300), Size = new Size(120, 23) };
        IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(160, 298), Size = new Size(60, 25) };
        uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(225, 300), Size = new Size(20, 23), Text = "~" };
        IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(250, 298), Size = new Size(60, 25) };
        LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(315, 300), Size = new Size(100, 23) };
        LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(35, 330), Size = new Size(120, 23) };
        IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(160, 328), Size = new Size(60, 25) };
        uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(225, 330), Size = new Size(20, 23), Text = "~" };
        IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(250, 328), Size = new Size(60, 25) };
        LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(315, 330), Size = new Size(100, 23) };
        BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(35, 370), Size = new Size(150, 30) };
        LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(15, 15), Size = new Size(500, 23) };
        FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(15, 45), Size = new Size(550, 330), Multiline = true };

        TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2, LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
        TabFilters.Controls.AddRange(new Control[] { LblFilterUrls, FilterUrls });
        Tab1.Controls.AddRange(new Control[] { TabOptions, TabFilters });
        Controls.Add(Tab1);
        Tab1.BringToFront();
        Name = "FrmFullAmSetting";
        ClientSize = new Size(600, 480);

        Load += FrmFullAmSetting_Load;
        btnOK.Click += btnOK_Click;
        BtnReset.Click += BtnReset_Click;
        PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
        FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
        IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
    }
}
