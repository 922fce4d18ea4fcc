/*
 * Drives the settings dialog through its private controls, reached by reflection, against one
 * AppSession whose settings are set by hand. xUnit makes a new instance for each test, so each
 * test gets a fresh session and a shown form, and disposes the form afterwards. The tests cover
 * loading the boxes, writing back on OK, filling and reporting bad interval boxes, restoring
 * defaults, the phone initials preview, and a password shown decrypted.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingsDialogTests : IDisposable
{
    readonly AppSession session;
    readonly FrmEvisosComDoSetting form;

    public SettingsDialogTests()
    {
        // Every interval value differs, so a swapped min and max or crossed pairs show up in the
        // asserts.
        var cfg = new AppSettings
        {
            PhoneFormat = "{1}8091234567", FilterPhoneInitial = "809", IsSaveOnlyHasPhone = true,
            IntervalListMin = 2, IntervalListMax = 6, IntervalNextPageMin = 3, IntervalNextPageMax = 7,
            IntervalDetailMin = 4, IntervalDetailMax = 8, FilterUrls = "a.com",
        };
        session = new AppSession("evisos.com.do", "Evisos", cfg);
        form = new FrmEvisosComDoSetting(session);
        // Show raises Load, which the designer wires to FrmEvisosComDoSetting_Load, so the boxes
        // are filled before any test reads them.
        form.Show();
    }

    public void Dispose() => form.Dispose();

    /// <summary>
    /// Reads a private instance field by its designer name. A renamed control makes GetField return
    /// null, and the GetValue call then throws.
    /// </summary>
    T Field<T>(string name) =>
        (T)typeof(FrmEvisosComDoSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    string Text(string name) => Field<Control>(name).Text;

    void Type(string name, string text) => Field<Control>(name).Text = text;

    /// <summary>
    /// Button.PerformClick raises Click only on a control that can be selected, which is why the
    /// form is shown first.
    /// </summary>
    void ClickOk() => Field<Button>("btnOK").PerformClick();

    [Fact]
    public void OpenShowsTheSessionSettingsAndCaptions()
    {
        Assert.Equal(CT.Current.Options, form.Text);
        Assert.Equal("2", Text("IntervalListMin"));
        Assert.Equal("8", Text("IntervalDetailMax"));
        Assert.True(Field<CheckBox>("IsSaveOnlyHasPhone").Checked);
        Assert.Equal("{1}8091234567", Field<ComboBox>("PhoneFormat").SelectedItem);
        Assert.Equal("809", Text("FilterPhoneInitial"));
        Assert.Equal("a.com", Text("FilterUrls"));
    }

    [Fact]
    public void OkWritesTheFieldsIntoTheSettings()
    {
        // LastUpdate is cleared so the last assert shows that OK refreshed it.
        session.LastUpdate = DateTime.MinValue;
        Field<ComboBox>("PhoneFormat").SelectedIndex = 0;
        Type("FilterPhoneInitial", "829");
        Field<CheckBox>("IsSaveOnlyHasPhone").Checked = false;
        Type("IntervalListMin", "10");
        Type("IntervalNextPageMax", "20");
        Type("IntervalDetailMin", "");
        Type("IntervalDetailMax", "");
        Type("FilterUrls", "b.com");

        ClickOk();

        var cfg = session.Cfg;
        Assert.Equal("{+1}8091234567", cfg.PhoneFormat);
        Assert.Equal("829", cfg.FilterPhoneInitial);
        Assert.False(cfg.IsSaveOnlyHasPhone);
        // The order is list, next page, then detail, each min then max: 10 and 20 were typed, 6
        // and 3 are kept, and the emptied detail boxes become 2 and 4, not the session's 4 and 8.
        Assert.Equal(new[] { 10, 6, 3, 20, 2, 4 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax,
            cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Equal("b.com", cfg.FilterUrls);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
    }

    [Fact]
    public void OkFillsEmptyIntervalsAndReportsABoxThatIsNotANumber()
    {
        // Only these four boxes are emptied; each is expected to be filled with 3 for a min box
        // and 5 for a max box.
        var boxes = new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax" };
        foreach (var box in boxes)
            Type(box, "");
        // A non-number in a min box is expected to stop the save. The settings keep 2 to 8 and
        // a.com, standard output gets a line containing Error: 3, and a popup appears.
        Type("IntervalDetailMin", "x");
        var output = new StringWriter();
        var stdout = Console.Out;
        // Console.Out is swapped for a StringWriter so the dialog's standard output can be
        // searched; the finally block restores it for later tests.
        Console.SetOut(output);
        string shown = null;
        // The popup is modal and blocks ClickOk. This WinForms timer ticks inside the popup's
        // message loop on the same thread, closes the first open form that is not the dialog, and
        // keeps its caption.
        var closer = new Timer { Interval = 100 };
        closer.Tick += (s, e) => { var message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form); if (message != null) { shown = message.Text; message.Close(); } };
        closer.Start();
        try { ClickOk(); } finally { closer.Dispose(); Console.SetOut(stdout); }

        var cfg = session.Cfg;
        // The boxes show 3 and 5 while the settings keep 2, 6, 3 and 7, so the filling happens
        // before the bad box stops the save.
        Assert.Equal(new[] { "3", "5", "3", "5" }, boxes.Select(Text));
        Assert.Equal(new[] { 2, 6, 3, 7, 4, 8 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax,
            cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Contains("Error: 3", output.ToString());
        // The popup is expected to carry the dialog's own title as its caption.
        Assert.Equal(form.Text, shown);
        Assert.Equal("a.com", cfg.FilterUrls);
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        // The asserts read the boxes, not session.Cfg, and compare them with a fresh AppSettings.
        Field<Button>("BtnReset").PerformClick();

        var defaults = new AppSettings();
        Assert.Equal(defaults.IntervalListMin.ToString(), Text("IntervalListMin"));
        Assert.Equal(defaults.IntervalDetailMax.ToString(), Text("IntervalDetailMax"));
        Assert.False(Field<CheckBox>("IsSaveOnlyHasPhone").Checked);
        Assert.Equal(-1, Field<ComboBox>("PhoneFormat").SelectedIndex);
        Assert.Equal(defaults.FilterPhoneInitial, Text("FilterPhoneInitial"));
        Assert.Equal(defaults.FilterUrls, Text("FilterUrls"));
    }

    [Fact]
    public void PhoneInitialPreviewFollowsTheInitialsAndTheFormat()
    {
        // Each change is expected to be written at once with the dot dropped, giving 809;829.
        Type("FilterPhoneInitial", "80.9;829");

        Assert.Equal("809;829", session.Cfg.FilterPhoneInitial);
        // With format {1}, each initial gets the prefix 1 and ends with #@, giving 1809#@1829#@,
        // then a space and the caption.
        Assert.Equal("1809#@1829#@ " + CT.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));

        // Switching to {+1} changes the prefix to +1 in the preview with no retyping.
        Field<ComboBox>("PhoneFormat").SelectedIndex = 0;
        Assert.Equal("+1809#@+1829#@ " + CT.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));
    }

    [Fact]
    public void OnlyWithPhoneIsWrittenAtOnce()
    {
        // Unchecking the box is expected to write the setting without an OK click.
        Field<CheckBox>("IsSaveOnlyHasPhone").Checked = false;

        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void StoredPasswordShowsDecrypted()
    {
        // Encrypts with the default key container and OAEP off (false), the same choices
        // DecryptRSA makes, so the dialog can show the plain text.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { Flags = CspProviderFlags.UseDefaultKeyContainer }))
            session.Cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));

        // SetCfg is expected to refill the boxes from the changed settings.
        form.SetCfg(session.Cfg);

        Assert.Equal("s3cret", Text("Password"));
    }
}
