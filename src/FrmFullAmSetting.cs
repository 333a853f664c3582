/*
 * A settings dialog that copies an AppSettings object into its text boxes, combo box and check
 * box, then writes the edited values back into Session.Cfg. Load calls SetCfg with the session's
 * config and then sets the SdhInit flag. Until that flag is set, the change handlers for the phone
 * fields skip SetFilterPhoneInitial. The phone format, the phone initials and the
 * save-only-with-phone box are written to the config as soon as they change. The other fields are
 * written only when OK is pressed.
 */
namespace Obsalin;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Shared;
using Sunny.UI;

public partial class FrmFullAmSetting : UIEditForm
{
    /// <summary>
    /// Shared session whose Cfg is both the source for SetCfg at load and the target of every
    /// write-back in this form.
    /// </summary>
    private AppSession Session;
    /// <summary>
    /// Becomes true only after the first SetCfg in Load, so control events raised while the form is
    /// being filled do not rebuild the phone-initial preview early.
    /// </summary>
    private bool SdhInit = false;

    private System.ComponentModel.IContainer components = null;
    private Sunny.UI.UITabControl Tab1;
    private System.Windows.Forms.TabPage TabOptions;
    private System.Windows.Forms.TabPage TabFilters;
    private Sunny.UI.UITextBox FilterUrls;
    private Sunny.UI.UILabel LblFilterUrls;
    private Sunny.UI.UILabel LblSecond1;
    private Sunny.UI.UITextBox IntervalListMin;
    private Sunny.UI.UILabel LblIntervalList;
    private Sunny.UI.UILabel uiLabel11;
    private Sunny.UI.UITextBox IntervalListMax;
    private Sunny.UI.UILabel uiLabel7;
    private Sunny.UI.UITextBox IntervalNextPageMax;
    private Sunny.UI.UILabel LblSecond2;
    private Sunny.UI.UITextBox IntervalNextPageMin;
    private Sunny.UI.UILabel LblIntervalNextPage;
    private Sunny.UI.UILabel uiLabel1;
    private Sunny.UI.UITextBox IntervalDetailMax;
    private Sunny.UI.UILabel LblSecond3;
    private Sunny.UI.UITextBox IntervalDetailMin;
    private Sunny.UI.UILabel LblIntervalDetail;
    private Sunny.UI.UISymbolButton BtnReset;
    private Sunny.UI.UITextBox Password;
    private Sunny.UI.UILabel LblPassword;
    private Sunny.UI.UITextBox Username;
    private Sunny.UI.UILabel LblUsername;
    private Sunny.UI.UILabel LblLogin;
    private Sunny.UI.UILabel LblInterval;
    private Sunny.UI.UILabel LblOptions;
    private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
    private Sunny.UI.UILabel FilterPhoneInitialInfo;
    private Sunny.UI.UITextBox FilterPhoneInitial;
    private Sunny.UI.UILabel LblPhoneFormat;
    private Sunny.UI.UILabel LblFilterPhoneInitial;
    private Sunny.UI.UIComboBox PhoneFormat;
    
    public FrmFullAmSetting(AppSession session)
    {
        InitializeComponent();
        Session = session;

        // Gives both tab pages the form's own background colour.
        TabOptions.BackColor = this.BackColor;
        TabFilters.BackColor = this.BackColor;

        // Adds this form to App.TranslateForms and then applies the current texts at once.
        App.TranslateForms.Add(this);
        TranslateForm();
    }

    private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The selected format is stored right away, before OK, so a reset or a new selection
        // changes the config even if the dialog is later closed without OK.
        Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
        if (SdhInit) SetFilterPhoneInitial();
    }

    private void FrmFullAmSetting_Load(object sender, EventArgs e)
    {
        SetCfg(Session.Cfg);
        SdhInit = true;
        SetFilterPhoneInitial();
    }

    private void BtnReset_Click(object sender, EventArgs e)
    {
        // Fills the controls from a fresh AppSettings. SdhInit is already true here, so the change
        // events raised by SetCfg also write the default phone format and initials into
        // Session.Cfg at once.
        SetCfg(new AppSettings());
    }

    private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
    {
        // This handler has no SdhInit guard, so it also writes the value while SetCfg fills the
        // form during Load.
        Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // Step counter written into the error log, so a failure shows which stage it reached.
        // Config fields assigned before the failure keep their new values.
        int i = 0;
        try
        {
            i = 1;
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
            i = 2;
            // Only the exact text "0" becomes "1". Text such as "00" or a blank box reaches
            // Convert.ToInt32 unchanged.
            if (this.IntervalListMin.Text == "0") this.IntervalListMin.Text = "1";
            if (this.IntervalListMax.Text == "0") this.IntervalListMax.Text = "1";
            if (this.IntervalNextPageMin.Text == "0") this.IntervalNextPageMin.Text = "1";
            if (this.IntervalNextPageMax.Text == "0") this.IntervalNextPageMax.Text = "1";
            if (this.IntervalDetailMin.Text == "0") this.IntervalDetailMin.Text = "1";
            if (this.IntervalDetailMax.Text == "0") this.IntervalDetailMax.Text = "1";
            // Removes just one trailing newline character. A text ending in "\r\n" keeps its "\r".
            if (StringHelper.Right(this.FilterUrls.Text, 1) == "\n") this.FilterUrls.Text = this.FilterUrls.Text.Left(this.FilterUrls.Text.Length-1);
            i = 3;

            Session.Cfg.Username = this.Username.Text;
            // The password is encrypted again on every OK. SetCfg shows it decrypted in the box.
            Session.Cfg.Password = this.Password.Text.EncryptRSA("");
            Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
            // Convert.ToInt32 throws on text that is not a number. The catch below then logs step
            // 3, and the intervals after the failing one, FilterUrls and LastUpdate stay
            // unchanged.
            Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
            Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
            Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
            Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
            Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
            Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
            Session.Cfg.FilterUrls = this.FilterUrls.Text;
            // Set last, so it changes only when every earlier assignment succeeded.
            Session.LastUpdate = DateTime.UtcNow;
        } catch (Exception ex) { 
            App.Debug($"Exception FrmSetting btnOK_Click {i}: {ex.Message}", "Err");
        }
    }

    private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
    {
        if (SdhInit)  SetFilterPhoneInitial();
    }

    // Phương thức cho phép thiết lập giá trị cho các control
    public void SetCfg(AppSettings cfg)
    {
        Username.Text = cfg.Username;
        Password.Text = "";
        FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
        // FindStringExact returns -1 when the stored format is not in the list, which leaves the
        // combo box with no selection.
        PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
        // The box stays blank when no password is stored, because it was cleared just above.
        if (!string.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("");
        IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
        IntervalListMin.Text = cfg.IntervalListMin.ToString();
        IntervalListMax.Text = cfg.IntervalListMax.ToString();
        IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
        IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
        IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
        IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
        FilterUrls.Text = cfg.FilterUrls;
    }

    // Phương thức cho phép dịch các giá trị trong control
    public void TranslateForm()
    {
        var data = CT.Current;

        // The window title and the first tab share the same Options text.
        this.Text = data.Options;
        TabOptions.Text = data.Options;
        TabFilters.Text = data.Filters;

        LblLogin.Text = data.Login;
        LblUsername.Text = data.Username;
        LblPassword.Text = data.Password;
        LblOptions.Text = data.Options;
        IsSaveOnlyHasPhone.Text = data.IsSaveOnlyHasPhone;

        LblInterval.Text = data.Interval;
        LblIntervalList.Text = data.GetList;
        LblIntervalNextPage.Text = data.NextPage;
        LblIntervalDetail.Text = data.GetDetail;
        LblSecond1.Text = data.Seconds;
        LblSecond2.Text = data.Seconds;
        LblSecond3.Text = data.Seconds;
        LblFilterUrls.Text = data.FilterBlockedUrls;

        BtnReset.Text = data.ResetDefault;
    }

    public void SetFilterPhoneInitial()
    {
        string filterPhoneInitialInfo = "";
        try {
            // Stores the initials even when the preview below is left empty.
            Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
            if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
            {
                string prefix = this.PhoneFormat.Text.GetBetween("‫", "ꁸ");
                if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // Splitting keeps empty entries. With prefix P, "09,08" becomes "P09,P08" and
                    // "09," becomes "P09,P".
                    string[] initials = FilterPhoneInitial.Text.Split(new[] { "," }, StringSplitOptions.None);
                    List<string> prefixedInitials = new List<string>();
                    foreach (string initial in initials)
                    {
                        prefixedInitials.Add(prefix + initial + "");
                    }
                    filterPhoneInitialInfo = string.Join(",", prefixedInitials);
                }
            }
        } catch (Exception ex) {
            // On an exception the preview stays empty, but the label below is still updated.
            App.Debug("" + ex.Message, "");
        }

        // The label always ends with CT.Current.PhoneInitial, after the built list or on its own
        // when that list is empty.
        this.FilterPhoneInitialInfo.Text = filterPhoneInitialInfo + CT.Current.PhoneInitial;
    }

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Disposes the designer's component container only on an explicit dispose, not during
        // finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
