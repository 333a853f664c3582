/*
 * Drives the settings form as a user would. Each test builds a session and shows the form so its
 * Load handler fills the fields. It then reads or edits controls by name and clicks buttons. The
 * checks cover the defaults, stored settings on display, what OK writes back to the session, input
 * that fails to parse, Reset changing only the fields, and the controls that update the session as
 * they change.
 */
namespace Obsalin.Tests;

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin.Shared;
using Xunit;

public class FrmFullAmSettingTests
{
    /// <summary>
    /// The six interval boxes in min/max pairs for list, next page and detail; Intervals reads them
    /// in this order.
    /// </summary>
    static readonly string[] IntervalNames = { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };

    static FrmFullAmSetting Open(AppSession session)
    {
        var form = new FrmFullAmSetting(session);
        // Show raises Load, which the designer wires to the form's load handler; until then the
        // fields hold only designer values.
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too, since every field sits inside a tab page; Single throws if a
    /// name matches zero or several controls.
    /// </summary>
    static Control F(Form form, string name) => form.Controls.Find(name, true).Single();

    static string[] Intervals(Form form) => IntervalNames.Select(n => F(form, n).Text).ToArray();

    /// <summary>
    /// PerformClick raises the button's Click event, running the same handler the designer
    /// attached.
    /// </summary>
    static void Click(Form form, string name) => ((Button)F(form, name)).PerformClick();

    [Fact]
    public void OpensOverNewSessionWithDefaults()
    {
        using var form = Open(new AppSession("", "", new AppSettings()));
        Assert.Equal("Options", form.Text);
        Assert.Equal("Blocked URLs, one per line", F(form, "LblFilterUrls").Text);
        Assert.Equal("+66(xx)xx-xxxxxx", F(form, "PhoneFormat").Text);
        Assert.Equal("", F(form, "Username").Text);
        Assert.Equal("", F(form, "Password").Text);
        Assert.False(((CheckBox)F(form, "IsSaveOnlyHasPhone")).Checked);
        // The defaults are 1 to 5 seconds for each of the three intervals.
        Assert.Equal(new[] { "1", "5", "1", "5", "1", "5" }, Intervals(form));
        Assert.Equal(" (phone initial)", F(form, "FilterPhoneInitialInfo").Text);
    }

    [Fact]
    public void OpensOverSessionShowingItsSettings()
    {
        // The password is stored encrypted, so the form is expected to show it decrypted as
        // s3cret.
        var cfg = new AppSettings
        {
            Username = "ann", Password = "s3cret".EncryptRSA(""), PhoneFormat = "+62(xx)xx-xxxxxx", FilterPhoneInitial = "08",
            IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4,
            IntervalNextPageMax = 5, IntervalDetailMin = 6, IntervalDetailMax = 7, FilterUrls = "a.com\nb.com"
        };
        using var form = Open(new AppSession("", "", cfg));
        Assert.Equal("ann", F(form, "Username").Text);
        Assert.Equal("s3cret", F(form, "Password").Text);
        Assert.Equal("+62(xx)xx-xxxxxx", F(form, "PhoneFormat").Text);
        Assert.Equal("08", F(form, "FilterPhoneInitial").Text);
        Assert.True(((CheckBox)F(form, "IsSaveOnlyHasPhone")).Checked);
        Assert.Equal(new[] { "2", "3", "4", "5", "6", "7" }, Intervals(form));
        Assert.Equal("a.com\nb.com", F(form, "FilterUrls").Text);
        Assert.Equal(CT.Current.Filters, F(form, "TabFilters").Text);
        Assert.Equal(CT.Current.GetDetail, F(form, "LblIntervalDetail").Text);
        // Opening the form is expected to add it to App.TranslateForms.
        Assert.Contains(form, App.TranslateForms);
        Assert.Equal("08" + CT.Current.PhoneInitial, F(form, "FilterPhoneInitialInfo").Text);
    }

    [Fact]
    public void OkStoresTheEdits()
    {
        var session = new AppSession("", "", new AppSettings());
        using var form = Open(session);
        // Cleared so the last check proves that OK renewed LastUpdate.
        session.LastUpdate = DateTime.MinValue;
        F(form, "Username").Text = "bob";
        F(form, "Password").Text = "pw";
        F(form, "FilterUrls").Text = "x.com\ny.com\n";
        // A typed minimum of 0 is expected back as 1 and the rest unchanged: 0,2,3,4,5,6 is stored
        // as 1,2,3,4,5,6.
        string[] values = { "0", "2", "3", "4", "5", "6" };
        for (int i = 0; i < values.Length; i++) F(form, IntervalNames[i]).Text = values[i];
        Click(form, "btnOK");

        var cfg = session.Cfg;
        Assert.Equal("bob", cfg.Username);
        // The password is kept encrypted, and decrypting it with the same key argument gives pw
        // back.
        Assert.NotEqual("pw", cfg.Password);
        Assert.Equal("pw", cfg.Password.DecryptRSA(""));
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        // The trailing newline of "x.com\ny.com\n" is dropped on save.
        Assert.Equal("x.com\ny.com", cfg.FilterUrls);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
    }

    [Fact]
    public void OkWithAnIntervalThatIsNoNumberLogsAndStoresNeither()
    {
        var session = new AppSession("", "", new AppSettings());
        using var form = Open(session);
        // abc cannot parse as a number, so OK is expected to log instead of saving.
        F(form, "IntervalListMin").Text = "abc";
        F(form, "IntervalListMax").Text = "9";
        F(form, "FilterUrls").Text = "x.com";
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try { Click(form, "btnOK"); }
        finally { Console.SetOut(console); }

        // The App.Debug format: the type Err in brackets, then the message naming the failed step.
        Assert.Contains("[Err] Exception FrmSetting btnOK_Click 3: ", output.ToString());
        // IntervalListMax keeps its default 5 although 9 was typed, and FilterUrls stays empty, so
        // nothing partial is stored.
        Assert.Equal(5, session.Cfg.IntervalListMax);
        Assert.Equal("", session.Cfg.FilterUrls);
    }

    [Fact]
    public void OkSavesAnEmptyUrlFilter()
    {
        var session = new AppSession("", "", new AppSettings { FilterUrls = "old.com" });
        using var form = Open(session);
        F(form, "FilterUrls").Text = "";
        F(form, "Username").Text = "dee";
        Click(form, "btnOK");
        // An empty box must overwrite old.com rather than be skipped as missing.
        Assert.Equal("", session.Cfg.FilterUrls);
        Assert.Equal("dee", session.Cfg.Username);
    }

    [Fact]
    public void ResetPutsDefaultsInTheFieldsOnly()
    {
        var session = new AppSession("", "", new AppSettings { Username = "ann", Password = "pw".EncryptRSA(""), IntervalListMax = 9, FilterUrls = "a.com" });
        using var form = Open(session);
        Click(form, "BtnReset");
        Assert.Equal("", F(form, "Username").Text);
        Assert.Equal("", F(form, "Password").Text);
        Assert.Equal(new[] { "1", "5", "1", "5", "1", "5" }, Intervals(form));
        Assert.Equal("", F(form, "FilterUrls").Text);
        // The session still holds the old values, because Reset fills only the controls and OK was
        // never clicked.
        Assert.Equal("ann", session.Cfg.Username);
        Assert.Equal(9, session.Cfg.IntervalListMax);
        Assert.Equal("a.com", session.Cfg.FilterUrls);
    }

    [Fact]
    public void LiveChangesReachTheSessionAtOnce()
    {
        var session = new AppSession("", "", new AppSettings());
        using var form = Open(session);
        ((ComboBox)F(form, "PhoneFormat")).SelectedIndex = 1;
        F(form, "FilterPhoneInitial").Text = "08,09";
        ((CheckBox)F(form, "IsSaveOnlyHasPhone")).Checked = true;
        // These reach session.Cfg without clicking OK, through the change handlers the designer
        // wires.
        Assert.Equal("+62(xx)xx-xxxxxx", session.Cfg.PhoneFormat);
        Assert.Equal("08,09", F(form, "FilterPhoneInitial").Text);
        Assert.Equal("08,09", session.Cfg.FilterPhoneInitial);
        // The info label shows the typed initials followed by the CT suffix.
        Assert.Equal("08,09" + CT.Current.PhoneInitial, F(form, "FilterPhoneInitialInfo").Text);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }
}
