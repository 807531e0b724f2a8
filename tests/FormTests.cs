using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace s_TURTLE_3_SMART_V2.Tests
{
    public class FormTests
    {
        // The form's controls are private fields, as the designer writes them.
        static T Field<T>(Form_install form, string name)
        {
            return (T)typeof(Form_install).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Start_OpensWaitingForConnectionWithLaterStepsHidden()
        {
            using (var form = new Form_install())
            {
                form.Show();
                Application.DoEvents();

                Assert.Equal("Waiting for connection!", Field<TextBox>(form, "textBox2").Text);
                Assert.False(Field<Panel>(form, "panel3").Visible);
                Assert.False(Field<Panel>(form, "panel1").Visible);
                Assert.False(Field<Button>(form, "button3").Visible);
                Assert.NotNull(Field<Button>(form, "button1").BackgroundImage);
            }
        }
    }
}
