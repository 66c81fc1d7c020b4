/*
 * Implements the compose-email window. The constructor gets the web service, loads the friend list
 * into the recipient list view and hooks up the phrase menu. The user picks recipients, types a
 * subject and a rich-text body, and can add phrases and pictures, both of which are pasted through
 * the clipboard. Send saves the body as RTF, compresses it and calls the service once for each
 * selected recipient. The _friends array and the list view share index order, and many controls
 * speak their label when the shared ReaderState AutoSpeech flag is on.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Zendafen.Common;
using ForKids.Common;
using System.Drawing;
using System.Drawing.Imaging;

namespace Zendafen.sMailReader
{
    public partial class WriteEmailForm : Form
    {
        /// <summary>
        /// Created in the constructor before LoadForm runs, because loading friends needs it to
        /// fetch the list.
        /// </summary>
        private sMail.sMailWS _ws;
        /// <summary>
        /// Each entry is a string[] holding account id, user id and relationship, in that order.
        /// Entry i matches list view item i, because LoadFriendsAndFamily adds exactly one item per
        /// entry in the same order. Send, reply and speech all index this array with list view
        /// indices.
        /// </summary>
        private object[] _friends;
        /// <summary>
        /// Largest picture size in pixels that toolStripButtonInsertPic_Click lets through before
        /// scaling down.
        /// </summary>
        private int MAX_PIC_WIDTH = 200;
        private int MAX_PIC_HEIGHT = 200;

        public WriteEmailForm()
        {
            InitializeComponent();
            // Must come before LoadForm, because LoadFriendsAndFamily calls GetFriendList on _ws.
            _ws = sMailConnector.getWS();

            LoadForm();
        }

        private void LoadForm()
        {

            LoadFriendsAndFamily();
            LoadCommonPhrases();
        }

        private void LoadCommonPhrases()
        {
            // The top-level entries are the phrase categories. Each gets a hover handler, and each
            // entry in its submenu gets both a hover handler and a click handler that inserts the
            // phrase.
            foreach (ToolStripItem tsi in this.toolStripDropDownButtonCommonPhrases.DropDown.Items)
            {
                if (tsi is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)tsi;
                    tsmi.MouseHover += new EventHandler(tsb_MouseHover);
                    foreach (ToolStripMenuItem t1 in tsmi.DropDownItems)
                    {
                        t1.MouseHover += new EventHandler(tsb_MouseHover);
                        t1.Click += new EventHandler(smi_Click);
                    }
                }
            }
        }

        private void smi_Click(object sender, EventArgs e)
        {

            string msg = ((ToolStripMenuItem)sender).Text + " ";

            // The phrase goes through the clipboard so Paste inserts it at the caret, replacing
            // any selection. This replaces whatever the clipboard held before.
            Clipboard.SetDataObject(msg);
            // Any failure from pasting or from speaking is swallowed, so a click never raises an
            // error to the user.
            try
            {
                this.richTextBoxMsg.Paste();
                if (ReaderState.getInstance().AutoSpeech)
                {
                    //Say the same thing
                    SpeechUtil.getInstance().Say(msg);
                }


            }
            catch (Exception)
            {
                //ignore
            }
        }

        private void tsb_MouseHover(object sender, EventArgs e)
        {

            // The cast holds because LoadCommonPhrases attaches this handler only to
            // ToolStripMenuItem entries.
            ToolStripMenuItem btn = (ToolStripMenuItem)sender;

            if (ReaderState.getInstance().AutoSpeech)
            {
                //Say the same thing
                SpeechUtil.getInstance().Say(btn.Text);
            }
        }

        private void toolStripDropDownButtonCommonPhrases_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void LoadFriendsAndFamily()
        {
            // The second argument is computed from the reader id and the stored secret and is sent
            // along with the reader and user ids.
            object[] friends = _ws.GetFriendList(ReaderState.getInstance().ReaderID,
                MWCrypto.GetCryptString(ReaderState.getInstance().ReaderID, ReaderState.getInstance().Secret),
                ReaderState.getInstance().UserID);

            listViewTo.Items.Clear();
            _friends = friends;
            foreach (string[] f in friends)
            {
                string acctid = f[0];
                string userid = f[1];
                string relationship = f[2];

                // Each item shows its label as the user id followed by the relationship, for
                // example "sam (brother)".
                ListViewItem li = new ListViewItem(userid + " (" + relationship + ")");
                Image img = PictureCache.getInstance().GetUserPic(acctid, userid);
                if (img != null)
                {
                    try
                    {
                        // Images are keyed by "acctid:userid". The key check stops a second add
                        // when the form reloads or the same friend appears twice, and the item can
                        // still point at the existing image.
                        if (!this.imageList1.Images.ContainsKey(acctid + ":" + userid))
                            this.imageList1.Images.Add(acctid + ":" + userid, img);
                        li.ImageKey = acctid + ":" + userid;
                    }
                    catch (Exception ex)
                    {
                        // A picture that cannot be added only loses its icon. The friend is still
                        // listed, because the Add below runs either way.
                        Console.WriteLine("Invalid Image: " + ex);
                    }
                }
                listViewTo.Items.Add(li);
            }
        }

        public void NewMessageMode()
        {
        }

        public void ReplyToMessage(string fromacctid, string fromuserid, string fromsubject)
        {
            // A null subject becomes "<No Subject>", so a reply has the subject "RE: <No
            // Subject>".
            if (fromsubject == null)
                fromsubject = "<No Subject>";

            // The prefix is added only if the subject does not already start with "RE: ", with
            // exact case and spacing. "Hi" becomes "RE: Hi", "RE: Hi" stays as it is, and "Re: Hi"
            // becomes "RE: Re: Hi".
            this.textBoxSubject.Text = (fromsubject.StartsWith("RE: ") ? "" : "RE: ") +
                        fromsubject;

            int i = 0;
            // Both account id and user id must match. On the first match, only that recipient is
            // selected. If nothing matches, the current selection is left unchanged.
            foreach (string[] broster in _friends)
            {
                string acctid = broster[0];
                string userid = broster[1];

                if (acctid.Equals(fromacctid) && userid.Equals(fromuserid))
                {
                    listViewTo.SelectedIndices.Clear();
                    listViewTo.SelectedIndices.Add(i);
                    break;
                }

                i++;
            }
        }

        private void buttonDontSend_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Sending needs at least one selected recipient, otherwise it only shows a prompt.
            if (listViewTo.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Please select someone to send the email to.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            foreach (int index in listViewTo.SelectedIndices)
            {
                string to_acctid = ((string[])_friends[index])[0];
                string to_userid = ((string[])_friends[index])[1];

                string subject = this.textBoxSubject.Text;
                MemoryStream sw = new MemoryStream();

                // The body is saved as RTF so fonts and pasted pictures are kept. It is saved
                // again for every recipient, with the same content each time.
                richTextBoxMsg.SaveFile(sw, RichTextBoxStreamType.RichText);
                byte[] bmsg = sw.ToArray();
                // The size before compression is passed to Send together with the compressed
                // bytes.
                long uncompressed_msg_size = bmsg.Length;
                bmsg = CompressUtil.Compress(bmsg);

                // The first failed send stops the loop and leaves the form open. Recipients
                // earlier in the selection have already been sent the message, so pressing Send
                // again sends it to them a second time.
                if (!_ws.Send(ReaderState.getInstance().ReaderID,
                    MWCrypto.GetCryptString(ReaderState.getInstance().ReaderID, ReaderState.getInstance().Secret),
                        ReaderState.getInstance().UserID, to_acctid, to_userid, subject, bmsg, uncompressed_msg_size))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "Error sending message to '" + to_userid + "'. Try again.");
                    return;
                }

            }

            // The form closes only after every selected recipient was sent the message.
            this.Cursor = Cursors.Default;
            Close();
        }

        private void toolStripButtonReadAloud_Click(object sender, EventArgs e)
        {
            // Reads the subject and then the body's plain text. Unlike the hover handlers, this
            // speaks even when AutoSpeech is off.
            string msg = "Subject: " + ReaderForm.GetModifiedSubject(this.textBoxSubject.Text) + ". " + this.richTextBoxMsg.Text;
            SpeechUtil.getInstance().Say(msg);
        }

        private void listViewTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when the selection becomes empty, which also happens as items are
            // deselected.
            if (this.listViewTo.SelectedItems.Count == 0)
                return;

            string msg = "To ";
            // Builds a spoken list of the selected user ids, for example "To  sam ann" for two
            // recipients.
            foreach (int i in listViewTo.SelectedIndices)
            {
                string to_userid = ((string[])_friends[i])[1];

                msg += " " + to_userid;
            }
            if (ReaderState.getInstance().AutoSpeech)
            {
                SpeechUtil.getInstance().Say(msg);
            }

        }

        private void toolStripButtonFont_Click(object sender, EventArgs e)
        {
            // Loads the current font into the dialog so it opens on it. Cancelling leaves the font
            // unchanged.
            fontDialog1.Font = richTextBoxMsg.Font;
            if (DialogResult.OK == fontDialog1.ShowDialog(this))
            {
                richTextBoxMsg.Font = fontDialog1.Font;
            }
        }




        //The ResizeImage function reduces an image to a specified height and width, with no smoothing, 
        // and returns the resized image.
        public Image ResizeImage(Image b, int nWidth, int nHeight)
        {
            // The caller owns the returned bitmap. The source image b is not disposed here.
            Bitmap newimage = new Bitmap(nWidth, nHeight);
            using (Graphics gr = Graphics.FromImage(newimage))
            {
                gr.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return newimage;
        }

        public static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            // Looks for an exact MIME type match in a linear search, and returns null when no
            // installed encoder has that type.
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        private void toolStripButtonInsertPic_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.openFileDialog1.ShowDialog(this))
            {
                string file = this.openFileDialog1.FileName;



                Image img;
                try
                {
                    // Any load failure, such as a non-image file, is reported as an unsupported
                    // format and nothing is inserted.
                    img = Image.FromFile(file);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error adding picture. The file format is unsupported.");
                    return;
                }

                // Scales by width first and keeps the aspect ratio. For example, 400x300 becomes
                // 200x150, and a picture already within the limits is not scaled.
                if (img.Width > this.MAX_PIC_WIDTH)
                {
                    // The using disposes the old image only after ResizeImage has drawn it into
                    // the new bitmap.
                    using (Image old = img)
                        img = ResizeImage(old, MAX_PIC_WIDTH, Math.Max(1, (int)(old.Height * ((float)MAX_PIC_WIDTH / old.Width))));
                }
                if (img.Height > this.MAX_PIC_HEIGHT)
                {
                    // Width is clamped first, then height, so both end up at most 200. For
                    // example, 300x600 becomes 200x400 and then 100x200. The int casts truncate,
                    // but never below 1.
                    using (Image old = img)
                        img = ResizeImage(old, Math.Max(1, (int)(old.Width * ((float)MAX_PIC_HEIGHT / old.Height))), MAX_PIC_HEIGHT);
                }

                //Now Convert the resized file to jpeg to save space
                long quality = 95L;
                if (quality < 0 || quality > 100)
                    throw new ArgumentOutOfRangeException("quality must be between 0 and 100.");
                // Sets JPEG quality to 95 for the encoder below.
                EncoderParameter qualityParam =
                    new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                ImageCodecInfo jpegCodec = GetEncoderInfo("image/jpeg");
                EncoderParameters encoderParams = new EncoderParameters(1);
                encoderParams.Param[0] = qualityParam;

                MemoryStream ms = new MemoryStream();
                // Saving as JPEG shrinks the picture that ends up embedded in the RTF body.
                img.Save(ms, jpegCodec, encoderParams);
                img.Dispose();
                // The image is reloaded from the JPEG bytes so the pasted picture is the
                // compressed version. The stream is left open because an image made from a stream
                // needs it for the image's lifetime.
                Image imgnew = Image.FromStream(ms);

                // Like the phrases, the picture is inserted at the caret by putting it on the
                // clipboard and pasting it into the body.
                Clipboard.SetDataObject(imgnew);
                try
                {
                    this.richTextBoxMsg.Paste();
                }
                catch (Exception)
                {
                    MessageBox.Show("Error adding picture. The file format is unsupported.");
                }
            }
        }

        private void toolStripDropDownButtonCommonPhrases_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                //Say the same thing
                SpeechUtil.getInstance().Say(this.toolStripDropDownButtonCommonPhrases.Text);
            }
        }

        private void toolStripButtonFont_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                //Say the same thing
                SpeechUtil.getInstance().Say(this.toolStripButtonFont.Text);
            }
        }

        private void toolStripButtonInsertPic_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                //Say the same thing
                SpeechUtil.getInstance().Say(this.toolStripButtonInsertPic.Text);
            }
        }

        private void toolStripButtonReadAloud_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                //Say the same thing
                SpeechUtil.getInstance().Say(this.toolStripButtonReadAloud.Text);
            }
        }

        private void buttonSend_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                // Spoken with "E mail" as two words instead of the button text.
                SpeechUtil.getInstance().Say("Send E mail");
            }
        }

        private void buttonDontSend_MouseHover(object sender, EventArgs e)
        {
            if (ReaderState.getInstance().AutoSpeech)
            {
                SpeechUtil.getInstance().Say("Don't Send E mail");
            }
        }

        private void textBoxSubject_MouseHover(object sender, EventArgs e)
        {
            // Hovering moves keyboard focus to the subject box.
            textBoxSubject.Focus();

        }

        private void richTextBoxMsg_MouseHover(object sender, EventArgs e)
        {
            // Hovering moves keyboard focus to the message body.
            richTextBoxMsg.Focus();

        }

    }
}
