using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SideBySideIntegrationTestApplication.Tests
{
    public class ClientFormTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void NextShowsDataPanelAndBackReturns()
        {
            using (ClientForm form = new ClientForm())
            {
                form.Show();
                Application.DoEvents();
                Button next = Find<Button>(form, "buttonNext");
                Button back = Find<Button>(form, "buttonBack");
                Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>(form, "panelTransType")));
                Assert.Equal("Next", next.Text);
                Assert.False(back.Visible);

                next.PerformClick();
                Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>(form, "panelData")));
                Assert.Equal("Send", next.Text);
                Assert.True(back.Visible);

                back.PerformClick();
                Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>(form, "panelTransType")));
                Assert.Equal("Next", next.Text);
                Assert.False(back.Visible);
            }
        }
    }
}
