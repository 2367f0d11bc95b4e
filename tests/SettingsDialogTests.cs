/*
 * Tests the settings dialog through its private controls and checks what reaches Session.Cfg. Each
 * test opens a fresh non-modal dialog on the Session field, which xUnit builds anew for every
 * test. It fills controls found by reflection, presses the accept or reset button, then asserts on
 * the settings or the controls. Parallel test runs are switched off for the whole assembly.
 */
using Obsalin;
using Sunny.UI;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsDialogTests
{
    readonly AppSession Session = new AppSession("code", "name", new AppSettings());

    /// <summary>
    /// Reads a private field declared on the form's own class; GetField returns null for a
    /// misspelled name, so the call then throws a NullReferenceException.
    /// </summary>
    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>
    /// Show rather than ShowDialog keeps the dialog non-modal, so the test can go on editing its
    /// controls.
    /// </summary>
    FrmIndonetworkCoIdSetting Open()
    {
        var form = new FrmIndonetworkCoIdSetting(Session);
        form.Show();
        return form;
    }

    [Fact]
    public void OkWritesTheFieldsToTheSessionSettings()
    {
        using (var form = Open())
        {
            // The login label is filled from BaseConfig<CT>.Current when the dialog opens.
            Assert.Equal(BaseConfig<CT>.Current.Login, Field<UILabel>(form, "LblLogin").Text);
            Field<UITextBox>(form, "Username").Text = "ann";
            Field<UITextBox>(form, "IntervalDetailMax").Text = "30";
            Field<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            form.AcceptButton.PerformClick();
        }
        // These checks run after the form is disposed, so the accept click itself must have
        // written the settings.
        Assert.Equal("ann", Session.Cfg.Username);
        Assert.Equal(30, Session.Cfg.IntervalDetailMax);
        Assert.True(Session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void OkWithANonNumericIntervalShowsTheErrorAndKeepsTheDialogAndTheSettings()
    {
        string shown = null;
        // The accept click shows a modal box whose message loop blocks PerformClick. This timer
        // ticks inside that loop, records the caption of the first open form that is not the
        // dialog, and closes it so the click can return.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is FrmIndonetworkCoIdSetting));
            if (box == null) return;
            timer.Stop();
            shown = box.Text;
            box.Close();
        };
        using (var form = Open())
        {
            Field<UITextBox>(form, "Username").Text = "ann";
            Field<UITextBox>(form, "IntervalListMin").Text = "9";
            Field<UITextBox>(form, "IntervalNextPageMax").Text = "abc";
            timer.Start();
            form.AcceptButton.PerformClick();
            timer.Dispose();
            // The box carries the dialog's own caption, and DialogResult None keeps the dialog
            // open.
            Assert.Equal(form.Text, shown);
            Assert.Equal(DialogResult.None, form.DialogResult);
        }
        // Neither "ann" nor "9" was saved: a rejected click writes none of the fields, not even
        // the valid ones.
        Assert.Equal("", Session.Cfg.Username);
        Assert.Equal(1, Session.Cfg.IntervalListMin);
    }

    [Fact]
    public void EmptyIntervalsTakeDefaultsAndATrailingCommaIsDropped()
    {
        using (var form = Open())
        {
            foreach (var name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
                Field<UITextBox>(form, name).Text = "";
            Field<UITextBox>(form, "FilterUrls").Text = "/a,/b,";
            form.AcceptButton.PerformClick();
        }
        var cfg = Session.Cfg;
        // Each empty field saves its own default: list 2 to 4, next page 2 to 3, detail 12 to 16.
        Assert.Equal(new[] { 2, 4, 2, 3, 12, 16 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Equal("/a,/b", cfg.FilterUrls);
    }

    [Fact]
    public void PasswordIsStoredEncryptedAndShownAsTypedOnReopening()
    {
        using (var form = Open())
        {
            Field<UITextBox>(form, "Password").Text = "s3cret";
            form.AcceptButton.PerformClick();
        }
        // The stored text differs from what was typed, yet a new dialog on the same session shows
        // the typed text again.
        Assert.NotEqual("s3cret", Session.Cfg.Password);
        using (var form = Open())
            Assert.Equal("s3cret", Field<UITextBox>(form, "Password").Text);
    }

    [Fact]
    public void ResetPutsTheDefaultsInTheFields()
    {
        Session.Cfg.Username = "ann";
        Session.Cfg.IntervalListMax = 40;
        Session.Cfg.IsSaveOnlyHasPhone = true;
        using (var form = Open())
        {
            // Reset replaces the loaded values in the controls only; Session.Cfg is not checked.
            Field<UISymbolButton>(form, "BtnReset").PerformClick();
            Assert.Equal("", Field<UITextBox>(form, "Username").Text);
            Assert.Equal("5", Field<UITextBox>(form, "IntervalListMax").Text);
            Assert.False(Field<UICheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        }
    }

    [Fact]
    public void PreviewFollowsThePrefixesAndThePhoneFormat()
    {
        Session.Cfg.PhoneFormat = "x-yz";
        Session.Cfg.FilterPhoneInitial = "812,813";
        var suffix = BaseConfig<CT>.Current.PhoneInitial;
        using (var form = Open())
        {
            var info = Field<UILabel>(form, "FilterPhoneInitialInfo");
            // Each prefix is wrapped in dashes, the prefixes are joined by ", ", and the suffix
            // follows, so 812,813 gives -812-, -813- plus the suffix.
            Assert.Equal("-812-, -813-" + suffix, info.Text);
            Field<UITextBox>(form, "FilterPhoneInitial").Text = "814";
            // Typing in the prefix box updates the label at once.
            Assert.Equal("-814-" + suffix, info.Text);
            Field<UIComboBox>(form, "PhoneFormat").SelectedIndex = 1;
            // With format index 1, the label shows the bare prefix followed by the same suffix.
            Assert.Equal("814" + suffix, info.Text);
        }
    }
}
