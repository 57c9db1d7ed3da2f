using System;
using System.ComponentModel;
using System.Linq;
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

        private static string[][] rows(SignTbwjForm form)
        {
            ListView list = (ListView)form.Controls.Find("lvTbmlfj", true)[0];
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void SignListsTheCatalogsPdfsWithTheirSignedState()
        {
            TestProject.Create();
            SignTbwjFormFacade.modTbmlfj(new TenderCatalogAttachment { Id = "fj2", Qzzt = 1 });

            using (SignTbwjForm form = new SignTbwjForm())
            {
                form.Show();
                Assert.Equal(new[] { new[] { "投标函", "投标函.pdf", "未签章" }, new[] { "商务文件", "商务文件.pdf", "已签章" } }, rows(form));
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
