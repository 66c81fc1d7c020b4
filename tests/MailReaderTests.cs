/*
 * Drives WriteEmailForm through its private controls, read by reflection, against the sMail
 * service at the configured address. It checks what the form sends, shows in message boxes and
 * hands to speech. The static constructor sets up state that all tests share: a fresh working
 * folder with sMailReader.ini for reader1001, and the user emma in the ReaderState singleton.
 * Tests run one at a time because they change the working folder, Console.Out and shared
 * singletons. The helpers answer modal boxes and dialogs from a WinForms timer, and they read
 * private members of the Windows Forms implementation by name, so a renamed member there breaks
 * them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ForKids.Common;
using Xunit;
using Zendafen.Common;
using Zendafen.sMailReader;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Needs the stand-in sMail service (stubs/sMailService) at the address in App.config, storing
// messages in the folder that SMAIL_MESSAGES names: run.sh test starts it so.
public class MailReaderTests
{
    /// <summary>
    /// The service writes each accepted message as a file here; the send test compares the folder
    /// before and after sending.
    /// </summary>
    static readonly string Messages = Environment.GetEnvironmentVariable("SMAIL_MESSAGES");

    static MailReaderTests()
    {
        // As the start does: the reader from sMailReader.ini in the working folder, the user from the command line.
        Directory.SetCurrentDirectory(NewFolder());
        // The reader ID and secret match an account the service checks as "readerID:secret". The
        // file is written before the first ReaderState.getInstance call on the next line, so the
        // singleton finds it.
        File.WriteAllLines("sMailReader.ini", new[] { "reader1001", "apple-tree", "1" });
        ReaderState.getInstance().UserID = "emma";
    }

    static string NewFolder()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    }

    static WriteEmailForm Open()
    {
        WriteEmailForm form = new WriteEmailForm();
        // Show rather than ShowDialog, so the call returns and the test can work the form; the
        // friend list is already filled by then, as the first test checks.
        form.Show();
        return form;
    }

    static T Get<T>(WriteEmailForm form, string name)
    {
        // A renamed field makes GetField return null, and the call then throws.
        return (T)typeof(WriteEmailForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    // Runs the action and returns the text of the message box it shows, after closing it.
    static string MessageShown(Action action)
    {
        string text = null;
        // The timer ticks on the UI thread every 200 ms. MessageBox.Show runs its own message
        // loop, so ticks keep coming while the action is blocked in the box. With no box shown,
        // text stays null, which the picture test takes as success.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }
        };
        timer.Start();
        action();
        // Stopped so that it cannot close a box shown later by another test.
        timer.Stop();
        return text;
    }

    // Answers the next showing of the dialog with the file, as a user would type its name and click Open.
    static void PickWhenShown(OpenFileDialog dialog, string file)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // The name box becomes visible only once the dialog is open. The timer is stopped
            // first so the click happens once.
            if (name.Visible)
            {
                timer.Stop();
                name.Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            }
        };
        timer.Start();
    }

    // Runs the action and returns what the speech stand-in was handed meanwhile.
    static string Spoken(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter spoken = new StringWriter();
        // Synchronized because the speech code writes its "Speaking: " lines from worker tasks,
        // not from the test thread.
        Console.SetOut(TextWriter.Synchronized(spoken));
        try
        {
            action();
            // Waits up to 10 seconds for speech to finish, so the whole text is captured before
            // Console.Out is restored.
            for (int i = 0; i < 100 && !SpeechUtil.getInstance().IsDone(); i++)
                Thread.Sleep(100);
        }
        finally
        {
            Console.SetOut(console);
        }
        return spoken.ToString();
    }

    [Fact]
    public void StartShowsTheUsersFriendsWithTheirPictures()
    {
        ListView to = Get<ListView>(Open(), "listViewTo");

        // Friends appear as name and relationship in the service's order. ImageKey is "acct:user"
        // for a friend with a picture and empty for mia, who has none.
        Assert.Equal(new[] { "grandma (Grandma)", "lucas (Brother)", "mia (Friend)" },
            to.Items.Cast<ListViewItem>().Select(i => i.Text));
        Assert.Equal(new[] { "1002:grandma", "1001:lucas", "" }, to.Items.Cast<ListViewItem>().Select(i => i.ImageKey));
    }

    [Fact]
    public void SendGoesToEachPickedFriendAsCompressedRtfAndCloses()
    {
        WriteEmailForm form = Open();
        // Only files added by this send are counted; a folder that does not exist yet counts as
        // none.
        string[] before = Directory.Exists(Messages) ? Directory.GetFiles(Messages) : new string[0];
        Get<ListView>(form, "listViewTo").Items[0].Selected = true;
        Get<ListView>(form, "listViewTo").Items[1].Selected = true;
        Get<TextBox>(form, "textBoxSubject").Text = "Hi";
        Get<RichTextBox>(form, "richTextBoxMsg").Text = "Hello from Emma";

        // Sending happens inside the click, so the service has written its files when PerformClick
        // returns.
        Get<Button>(form, "buttonSend").PerformClick();

        XElement[] sent = Directory.GetFiles(Messages).Except(before).Select(f => XElement.Load(f)).ToArray();
        // Sorted because the order in which the form sends is not part of the check.
        Assert.Equal(new[] { "1001:lucas", "1002:grandma" },
            sent.Select(m => m.Attribute("ToAcctID").Value + ":" + m.Attribute("ToUserID").Value).OrderBy(t => t));
        foreach (XElement m in sent)
        {
            // FromAcctID is the sender's own account, 1001, even for the message to grandma of
            // 1002.
            Assert.Equal("1001 emma Hi", m.Attribute("FromAcctID").Value + " " + m.Attribute("FromUserID").Value + " " + m.Attribute("Subject").Value);
            // The element text is the base64 of the compressed message, and Size gives the length
            // to decompress to. The result must be the RTF of the message box.
            string rtf = Encoding.ASCII.GetString(CompressUtil.Decompress(Convert.FromBase64String(m.Value), long.Parse(m.Attribute("Size").Value)));
            Assert.StartsWith(@"{\rtf", rtf);
            Assert.Contains("Hello from Emma", rtf);
        }
        // After a successful send the form closes, and a form shown with Show is disposed on
        // close.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SendWithNobodyPickedOrRefusedKeepsTheWindow()
    {
        WriteEmailForm form = Open();
        Button send = Get<Button>(form, "buttonSend");
        // With nobody selected the form refuses before calling the service.
        Assert.Equal("Please select someone to send the email to.", MessageShown(send.PerformClick));

        Get<ListView>(form, "listViewTo").Items[0].Selected = true;
        // A wrong secret gives a credential string the service does not match, so Send returns
        // false and the form names the friend in its error. The secret is restored in finally
        // because later tests share ReaderState.
        ReaderState.getInstance().Secret = "wrong";
        try
        {
            Assert.Equal("Error sending message to 'grandma'. Try again.", MessageShown(send.PerformClick));
        }
        finally
        {
            ReaderState.getInstance().Secret = "apple-tree";
        }
        Assert.False(form.IsDisposed);
    }

    [Fact]
    public void DontSendClosesTheWindow()
    {
        WriteEmailForm form = Open();
        Get<Button>(form, "buttonDontSend").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ReplyPrefixesTheSubjectOnceAndPicksTheSender()
    {
        WriteEmailForm form = Open();
        TextBox subject = Get<TextBox>(form, "textBoxSubject");
        ListView to = Get<ListView>(form, "listViewTo");

        form.ReplyToMessage("1002", "grandma", "Hello");
        Assert.Equal("RE: Hello", subject.Text);
        Assert.Equal(new[] { 0 }, to.SelectedIndices.Cast<int>());

        // A subject that already starts with "RE: " is not prefixed again.
        form.ReplyToMessage("1001", "lucas", "RE: Hello");
        Assert.Equal("RE: Hello", subject.Text);
        Assert.Equal(new[] { 1 }, to.SelectedIndices.Cast<int>());

        // The sender is not a friend, so the earlier selection of lucas stays. A null subject
        // becomes "<No Subject>" behind the prefix.
        form.ReplyToMessage("1009", "stranger", null);
        Assert.Equal("RE: <No Subject>", subject.Text);
        Assert.Equal(new[] { 1 }, to.SelectedIndices.Cast<int>());
        form.Close();
    }

    [Fact]
    public void PhrasePastesAndSpeaks()
    {
        WriteEmailForm form = Open();
        string spoken = Spoken(Get<ToolStripMenuItem>(form, "hiHowAreYouToolStripMenuItem").PerformClick);

        // The phrase is inserted with a trailing space, and the same text is spoken.
        Assert.Equal("Hi! How are you? ", Get<RichTextBox>(form, "richTextBoxMsg").Text);
        Assert.Contains("Speaking: Hi! How are you? ", spoken);
        form.Close();
    }

    [Fact]
    public void ReadAloudSpeaksTheSubjectAsModifiedAndTheMessage()
    {
        Assert.Equal("No Subject", ReaderForm.GetModifiedSubject(null));
        Assert.Equal("No Subject", ReaderForm.GetModifiedSubject(""));
        Assert.Equal("Reply to No Subject", ReaderForm.GetModifiedSubject("RE: <No Subject>"));
        // Only a leading "RE: " turns into "Reply to"; elsewhere in the subject it stays as it is.
        Assert.Equal("Hello RE: you", ReaderForm.GetModifiedSubject("Hello RE: you"));

        WriteEmailForm form = Open();
        form.ReplyToMessage("1002", "grandma", "Cake");
        Get<RichTextBox>(form, "richTextBoxMsg").Text = "Yum";
        string spoken = Spoken(Get<ToolStripButton>(form, "toolStripButtonReadAloud").PerformClick);

        // The spoken text is "Subject: ", the modified subject, ". " and the message; "RE: Cake"
        // is read as "Reply to Cake".
        Assert.Contains("Speaking: Subject: Reply to Cake. Yum", spoken);
        form.Close();
    }

    [Fact]
    public void PickingRecipientsIsSpokenOnlyWithAutoSpeech()
    {
        WriteEmailForm form = Open();
        ListView to = Get<ListView>(form, "listViewTo");
        ReaderState.getInstance().AutoSpeech = false;
        try
        {
            Assert.DoesNotContain("Speaking", Spoken(() => to.Items[0].Selected = true));
        }
        finally
        {
            ReaderState.getInstance().AutoSpeech = true;
        }
        // Grandma is still selected from the silent pick, so both names follow "To " (two spaces),
        // separated by single spaces.
        Assert.Contains("Speaking: To  grandma lucas", Spoken(() => to.Items[1].Selected = true));
        form.Close();
    }

    [Fact]
    public void PictureIsAddedAndAFileThatIsNoImageIsRefused()
    {
        WriteEmailForm form = Open();
        OpenFileDialog dialog = Get<OpenFileDialog>(form, "openFileDialog1");
        ToolStripButton addPicture = Get<ToolStripButton>(form, "toolStripButtonInsertPic");
        string picture = Path.Combine(NewFolder(), "wide.png");
        // A valid 400 × 100 PNG; no message box means the picture was accepted.
        new System.Drawing.Bitmap(400, 100).Save(picture, System.Drawing.Imaging.ImageFormat.Png);

        PickWhenShown(dialog, picture);
        Assert.Null(MessageShown(addPicture.PerformClick));

        string notAPicture = Path.Combine(NewFolder(), "note.jpg");
        // Text saved under a .jpg name: the extension alone does not pass, because loading the
        // image fails and the form shows the error.
        File.WriteAllText(notAPicture, "not a picture");
        PickWhenShown(dialog, notAPicture);
        Assert.Equal("Error adding picture. The file format is unsupported.", MessageShown(addPicture.PerformClick));
        form.Close();
    }

    [Fact]
    public void ReaderStatePersistsReloadsAndDeactivates()
    {
        string start = Directory.GetCurrentDirectory();
        // A folder of its own, so that Persist and Deactivate leave alone the ini file that the
        // other tests rely on.
        Directory.SetCurrentDirectory(NewFolder());
        try
        {
            // New instances rather than getInstance, so the shared singleton is not changed.
            ReaderState state = new ReaderState { ReaderID = "reader1002", Secret = "blue-sky", AutoSpeech = false };
            state.Persist();

            ReaderState loaded = new ReaderState();
            loaded.Reload();
            // InitialRun is false after Reload because the file now exists.
            Assert.Equal("reader1002 blue-sky False False", loaded.ReaderID + " " + loaded.Secret + " " + loaded.AutoSpeech + " " + loaded.InitialRun);

            loaded.Deactivate();
            Assert.False(File.Exists("sMailReader.ini"));
            Assert.True(loaded.InitialRun);
            Assert.Null(loaded.ReaderID);
        }
        finally
        {
            Directory.SetCurrentDirectory(start);
        }
    }

    [Fact]
    public void PictureIsFetchedOnceAndNoneForAFriendWithout()
    {
        // Fetched from the service for grandma of account 1002, whose picture is 32 pixels wide.
        System.Drawing.Image picture = PictureCache.getInstance().GetUserPic("1002", "grandma");

        Assert.Equal(32, picture.Width);
        // The second call returns the same cached Image object without fetching again.
        Assert.Same(picture, PictureCache.getInstance().GetUserPic("1002", "grandma"));
        // Mia has no picture. The null is cached under "1003:mia" too, because a Hashtable keeps
        // null values and ContainsKey then finds the key.
        Assert.Null(PictureCache.getInstance().GetUserPic("1003", "mia"));
    }
}
