/*
 * Drives the signing list window and the main window on a sample project. It checks that each
 * catalog PDF's signed state is shown and refreshed after signing, and that the key's CA type
 * picks the signing form. Signing is simulated by writing the signed flag through the facade, so
 * no PDF is really signed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.zc.common;
using com.zc.forms;
using com.zc.model;
using Setup.Dto;
using Xunit;

namespace BidTool.Tests
{
    [Collection("UsbKey")]
    public class SignTests : IDisposable
    {
        public void Dispose()
        {
            TestProject.RemoveKey();
        }

        /// <summary>
        /// Reads the attachment list as rows of sub-item texts in column order: catalog name, file
        /// name, signed state. This lets a whole table be compared with one Assert.Equal.
        /// </summary>
        private static string[][] rows(SignTbwjForm form)
        {
            ListView list = (ListView)form.Controls.Find("lvTbmlfj", true)[0];
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void SignListsTheCatalogsPdfsWithTheirSignedState()
        {
            TestProject.Create();
            // Marking fj2 signed before the form opens makes the second row show the signed text,
            // while fj1 keeps the unsigned one.
            SignTbwjFormFacade.modTbmlfj(new TenderCatalogAttachment { Id = "fj2", Qzzt = 1 });

            using (SignTbwjForm form = new SignTbwjForm())
            {
                form.Show();
                Assert.Equal(new[] { new[] { "投标函", "投标函.pdf", "未签章" }, new[] { "商务文件", "商务文件.pdf", "已签章" } }, rows(form));
            }
        }

        [Fact]
        public void TheMainWindowShowsTheNewSignedStateWhenSignCloses()
        {
            TestProject.Create();
            using (MainForm main = new MainForm())
            {
                main.Show();
                TreeView tree = (TreeView)main.Controls.Find("tvTbml", true)[0];
                tree.SelectedNode = tree.Nodes.Find("ml1", true)[0];
                // The timer lets the test act while the click below has the signing window open.
                // Every 100 ms it looks for that window; once found, it marks fj1 signed and
                // closes the window, so the main window's refresh can be checked.
                Timer signAndClose = new Timer { Interval = 100 };
                signAndClose.Tick += (s, e) =>
                {
                    Form sign = Application.OpenForms.OfType<SignTbwjForm>().FirstOrDefault();
                    if (sign != null)
                    {
                        // Stopping first keeps a later tick from writing the flag again or closing
                        // another window.
                        signAndClose.Stop();
                        SignTbwjFormFacade.modTbmlfj(new TenderCatalogAttachment { Id = "fj1", Qzzt = 1 });
                        sign.Close();
                    }
                };
                signAndClose.Start();
                ((ToolStripMenuItem)typeof(MainForm).GetField("miSign", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();

                Assert.Equal("已签章", ((ListView)main.Controls.Find("lvTbmlfj", true)[0]).Items[0].SubItems[2].Text);
            }
        }

        [Theory]
        [InlineData("MINETIA", typeof(MinetiaSignForm))]
        [InlineData("TWCX", typeof(TwcxSignForm))]
        [InlineData("SDCA", typeof(SignatureForm))]
        public void SigningFormOfTheKeysCaOpensThePdfAndItsCloseReloadsTheList(string ca, Type signForm)
        {
            // no icon or OcxState in the form's resources: null, not a resource error
            Assert.Null(new ComponentResourceManager(signForm).GetObject("$this.Icon"));
            TestProject.Create();
            TestProject.InsertKey(ca);

            using (SignTbwjForm form = new SignTbwjForm())
            {
                form.Show();
                // The returned form's type must follow the inserted key's CA type. The static
                // FilePath and Wjid must be set from the attachment.
                Form sign = form.createSignForm(SignTbwjForm.Tbmls[0], SignTbwjForm.Tbmlfjs.Single(f => f.Id == "fj1"));
                Assert.IsType(signForm, sign);
                Assert.Equal(MisConstants.xywjPath + "pdf1.pdf", SignatureForm.FilePath);
                Assert.Equal("fj1", SignatureForm.Wjid);

                // what the signing form does on closing a signed PDF
                SignTbwjFormFacade.modTbmlfj(new TenderCatalogAttachment { Id = SignatureForm.Wjid, Qzzt = 1 });
                SignTbwjForm.Tbmls = MainFormFacade.listTbml();
                SignTbwjForm.Tbmlfjs = MainFormFacade.listTbmlfj();
                ((Delegate)signForm.GetField("getDataHandler").GetValue(sign)).DynamicInvoke();

                Assert.Equal("已签章", rows(form)[0][2]);
                sign.Dispose();
            }
        }
    }
}
