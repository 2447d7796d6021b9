/*
 * Drives the settings dialog through its controls, found by name, and checks what reaches the
 * session's Cfg and when. Each test opens the dialog with Show so that its Load handler fills the
 * fields, then sets texts or clicks buttons to raise the same events a user would. Phone format,
 * phone initials and the save-only-with-phone box are expected in Cfg at once. The interval and
 * URL fields are expected there only after OK, and a non-numeric interval should keep the dialog
 * open and save none of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class FrmAnunturiAzRoSettingTests
{
    /// <summary>
    /// The six intervals run 2 to 7 in box order, so the order of values in an assert shows which
    /// box each one came from.
    /// </summary>
    static AppSettings Custom() => new AppSettings
    {
        PhoneFormat = "07XX XXX XXX", FilterPhoneInitial = "72", IsSaveOnlyHasPhone = true,
        IntervalListMin = 2, IntervalListMax = 3, IntervalNextPageMin = 4, IntervalNextPageMax = 5,
        IntervalDetailMin = 6, IntervalDetailMax = 7, FilterUrls = "a.ro",
    };

    /// <summary>
    /// Show returns at once, unlike ShowDialog, and Load has already run, so the controls hold the
    /// values from session.Cfg.
    /// </summary>
    static FrmAnunturiAzRoSetting Open(AppSession session)
    {
        var form = new FrmAnunturiAzRoSetting(session);
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too, because the fields sit inside tab pages; an unknown name gives
    /// an empty array, so indexing it throws.
    /// </summary>
    static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    static string Text(Form form, string name) => Get<Control>(form, name).Text;

    static void Click(Form form, string name) => Get<Button>(form, name).PerformClick();

    [Fact]
    public void OpenShowsSessionCfgAndTranslatedTexts()
    {
        var form = Open(new AppSession("a", "a", Custom()));
        Assert.Equal("07XX XXX XXX", Get<ComboBox>(form, "PhoneFormat").SelectedItem);
        Assert.Equal("72", Text(form, "FilterPhoneInitial"));
        Assert.True(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        Assert.Equal(new[] { "2", "3", "4", "5", "6", "7", "a.ro" }, new[] { Text(form, "IntervalListMin"), Text(form, "IntervalListMax"),
            Text(form, "IntervalNextPageMin"), Text(form, "IntervalNextPageMax"), Text(form, "IntervalDetailMin"), Text(form, "IntervalDetailMax"), Text(form, "FilterUrls") });
        Assert.Equal(CT.Current.Filters, Text(form, "TabFilters"));
        Assert.Equal(CT.Current.GetList, Text(form, "LblIntervalList"));
        Assert.Equal(CT.Current.GetDetail, Text(form, "LblIntervalDetail"));
        Assert.False(Get<TextBox>(form, "Username").Enabled);
        Assert.False(Get<TextBox>(form, "Password").Enabled);
    }

    [Fact]
    public void PhoneFormatAndInitialsRecomputeTheHintAndReachCfg()
    {
        var session = new AppSession("a", "a", Custom());
        var form = Open(session);
        var info = Get<Label>(form, "FilterPhoneInitialInfo");
        // Cleared first, so the asserts below prove the PhoneFormat handler rewrote the hint
        // rather than leaving text from Load.
        info.Text = "";
        // Custom's format is item 1, so selecting item 0 changes the selection and raises
        // SelectedIndexChanged.
        Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 0;
        Assert.Equal("+40 7XX XXX XXX", session.Cfg.PhoneFormat);
        Assert.EndsWith(CT.Current.PhoneInitial, info.Text);
        Get<TextBox>(form, "FilterPhoneInitial").Text = "75";
        Assert.Equal("75", session.Cfg.FilterPhoneInitial);
        Assert.Contains("75", info.Text);
        // The hint is expected to be rebuilt from the new initials, not appended to.
        Assert.DoesNotContain("72", info.Text);
    }

    [Fact]
    public void SaveOnlyHasPhoneReachesCfgAtOnce()
    {
        var session = new AppSession("a", "a", Custom());
        Get<CheckBox>(Open(session), "IsSaveOnlyHasPhone").Checked = false;
        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetRefillsFieldsAndIntervalsReachCfgOnlyOnOk()
    {
        var session = new AppSession("a", "a", Custom());
        var form = Open(session);
        var defaults = new AppSettings();
        // Reset only refills the controls: Cfg keeps the Custom values, 2 and a.ro, until OK
        // copies the fields back.
        Click(form, "BtnReset");
        Assert.Equal(defaults.IntervalListMin.ToString(), Text(form, "IntervalListMin"));
        Assert.Equal(defaults.IntervalDetailMax.ToString(), Text(form, "IntervalDetailMax"));
        Assert.Equal(defaults.FilterUrls, Text(form, "FilterUrls"));
        Assert.Equal(defaults.FilterPhoneInitial, Text(form, "FilterPhoneInitial"));
        Assert.False(Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
        Assert.Equal(2, session.Cfg.IntervalListMin);
        Assert.Equal("a.ro", session.Cfg.FilterUrls);
        Click(form, "btnOK");
        Assert.Equal(defaults.IntervalListMin, session.Cfg.IntervalListMin);
        Assert.Equal(defaults.FilterUrls, session.Cfg.FilterUrls);
    }

    [Fact]
    public void OkStoresFieldsAndLastUpdateInUtc()
    {
        var session = new AppSession("a", "a", new AppSettings());
        var form = Open(session);
        // Item 2 is "+407XXXXXXXX", the format the assert below expects in Cfg.
        Get<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
        Get<TextBox>(form, "IntervalListMin").Text = "3";
        Get<TextBox>(form, "IntervalNextPageMax").Text = "8";
        Get<TextBox>(form, "IntervalDetailMin").Text = "4";
        Get<TextBox>(form, "FilterUrls").Text = "b.ro";
        Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
        // Set to MinValue so that the range check can only pass if OK wrote a new time.
        session.LastUpdate = DateTime.MinValue;
        Click(form, "btnOK");
        Assert.Equal(new object[] { 3, 8, 4, "b.ro", "+407XXXXXXXX", true },
            new object[] { session.Cfg.IntervalListMin, session.Cfg.IntervalNextPageMax, session.Cfg.IntervalDetailMin, session.Cfg.FilterUrls, session.Cfg.PhoneFormat, session.Cfg.IsSaveOnlyHasPhone });
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        // The one-minute window allows for a slow test run.
        Assert.InRange(session.LastUpdate, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
    }

    [Fact]
    public void OkWithAFieldThatIsNotANumberLogsKeepsTheDialogOpenAndSavesNoInterval()
    {
        var session = new AppSession("a", "a", Custom());
        var form = Open(session);
        // These are valid numbers on both sides of the bad field, so the asserts show that none of
        // the three is saved, not only the fields after the failure.
        Get<TextBox>(form, "IntervalListMax").Text = "9";
        Get<TextBox>(form, "IntervalNextPageMin").Text = "x";
        Get<TextBox>(form, "IntervalDetailMax").Text = "8";
        // Console output goes to a StringWriter so the test can see that something was logged;
        // finally restores the real writer even if the click throws.
        var output = new StringWriter();
        var stdout = Console.Out;
        Console.SetOut(output);
        try { Click(form, "btnOK"); }
        finally { Console.SetOut(stdout); }
        Assert.NotEmpty(output.ToString());
        // btnOK carries DialogResult.OK, so None here shows that the handler reset it and the
        // dialog stays open.
        Assert.Equal(DialogResult.None, form.DialogResult);
        Assert.Equal(3, session.Cfg.IntervalListMax);
        Assert.Equal(4, session.Cfg.IntervalNextPageMin);
        Assert.Equal(7, session.Cfg.IntervalDetailMax);
    }

    [Fact]
    public void SetDataPutsTheGivenListsInPlace()
    {
        var session = new AppSession("a", "a", new AppSettings());
        session.JmlInsert = 3;
        session.ListIds.Add("1");
        var targets = session.Targets;
        session.LastUpdate = DateTime.MinValue;
        var results = new List<Lead> { new Lead() };
        var logs = new List<Log>();
        // Only Results, Logs and LastUpdate should change; the count, the Targets object and the
        // id list set beforehand must survive.
        session.SetData(results, logs);
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
        Assert.Equal(3, session.JmlInsert);
        Assert.Same(targets, session.Targets);
        Assert.Equal(new[] { "1" }, session.ListIds);
    }
}
