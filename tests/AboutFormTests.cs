/*
 * Checks the about dialog by creating it, finding its controls by name and driving them as a user
 * would: reading the version label, clicking the close button and raising each link's click. Each
 * of the three tests builds its own dialog. The close test also hooks FormClosing to count and
 * cancel a close. The link test uses a Windows Forms timer to dismiss the modal message that a
 * failing link is expected to show.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELREBEX;
using Xunit;

namespace SELREBEX.Tests
{
    // Every form test stays in this class: Mono's Windows Forms is not thread-safe.
    public class AboutFormTests
    {
        [Fact]
        public void LoadedDialogShowsTheProductVersion()
        {
            using (AboutForm form = new AboutForm())
            {
                // Showing the dialog raises its Load, so the label is read in the state a user
                // would see.
                form.Show();

                Assert.Equal(
                    "Version " + Application.ProductVersion,
                    form.Controls["lblVersion"].Text);
            }
        }

        [Fact]
        public void CloseButtonClosesTheDialog()
        {
            AboutForm form =
                new AboutForm();

            form.Show();

            ((Button)form.Controls["btnClose"]).PerformClick();

            // A shown modeless form that closes is also disposed by Windows Forms, so this dialog
            // needs no using block.
            Assert.False(form.Visible);
            Assert.True(form.IsDisposed);

            // One click closes once: a closing that the host cancels is asked only once.
            using (AboutForm kept = new AboutForm())
            {
                int closings = 0;

                // Cancelling every closing keeps the dialog open, so a second close attempt from
                // the same click would raise the count to 2.
                kept.FormClosing += (sender, e) =>
                {
                    closings++;
                    e.Cancel = true;
                };

                kept.Show();

                ((Button)kept.Controls["btnClose"]).PerformClick();

                Assert.Equal(1, closings);
                Assert.True(kept.Visible);
            }
        }

        [Fact]
        public void LinkThatCannotOpenShowsAMessage()
        {
            // OnLinkClicked is protected, so reflection raises the LinkClicked event without a
            // real mouse click.
            MethodInfo onLinkClicked =
                typeof(LinkLabel).GetMethod(
                    "OnLinkClicked",
                    BindingFlags.Instance | BindingFlags.NonPublic);

            using (AboutForm form = new AboutForm())
            {
                foreach (string name in new[] { "lnkYoutube", "lnkDonate" })
                {
                    LinkLabel link =
                        (LinkLabel)form.Controls[name];

                    bool shown = false;

                    // This timer ticks on the UI thread, so it still runs inside the message box's
                    // modal loop.
                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        // The message box is modal: the timer closes it from its message loop.
                        timer.Tick += (sender, e) =>
                        {
                            foreach (Form open in
                                Application.OpenForms.Cast<Form>().ToList())
                            {
                                // Any open form other than the dialog is taken as the message.
                                if (open != form)
                                {
                                    shown = true;
                                    open.Close();
                                }
                            }
                        };

                        timer.Start();

                        // Invoke returns only after a modal message closes, which is why the timer
                        // is started before it.
                        onLinkClicked.Invoke(
                            link,
                            new object[]
                            {
                                new LinkLabelLinkClickedEventArgs(link.Links[0])
                            });
                    }

                    Assert.True(shown);
                }
            }
        }
    }
}
