/*
 * Checks that each control on the 设置 tab updates its setting and sends one "101 key|value" message
 * to the host, with check boxes sent as 0 or 1. Each test instance reruns init and the shared
 * sample settings command first, so every test starts from the same values. Messages are asserted
 * in the order the controls are changed.
 */
using System.Windows.Forms;
using Xunit;

namespace CalleRia.Tests
{
    /// <summary>The 设置 tab: each control sets its setting and tells the host.</summary>
    public class SettingTabTests
    {
        private static Setting setting = MusicSystem.instance.setting;

        public SettingTabTests()
        {
            Ui.Run(() =>
            {
                CalleRia.Command("init:1");
                // Loads the sample settings, which set the opacity to 80, as a later test relies
                // on.
                CalleRia.Command(CommandTests.SampleSet);
            });
        }

        [Fact]
        public void FontNumbersAndCheckBoxesSetAndSend()
        {
            // One message per change, in the same order as the assignments below.
            Assert.Equal(new[] { "101 textOpacity|60", "101 backgroundOpacity|20", "101 fontSize|50", "101 bold|0", "101 italic|1", "101 underline|0" }, HostWindow.Messages(() =>
            {
                Ui.On<TextBox>("foreColorAplha").Text = "60";
                Ui.On<TextBox>("backGroundAlpha").Text = "20";
                Ui.On<NumericUpDown>("sizeNumericUpDown").Value = 50;
                Ui.On<CheckBox>("isB").Checked = false;
                Ui.On<CheckBox>("isI").Checked = true;
                Ui.On<CheckBox>("isU").Checked = false;
            }));
            Assert.Equal(new[] { 60, 20, 50 }, new[] { setting.font.getOpacity(), setting.font.getBackOpacity(), setting.font.getSize() });
            Assert.Equal(new[] { false, true, false }, new[] { setting.font.getBold(), setting.font.getItalic(), setting.font.getUnderline() });
        }

        [Fact]
        public void ALetterInANumberBoxChangesNothing()
        {
            // "8o" ends in the letter o, so it is rejected: no message is sent, the opacity stays
            // 80, and the box shows "80" again.
            Assert.Empty(HostWindow.Messages(() => Ui.On<TextBox>("foreColorAplha").Text = "8o"));
            Assert.Equal(80, setting.font.getOpacity());
            Assert.Equal("80", Ui.Get(() => Ui.Find("foreColorAplha").Text));
        }

        [Fact]
        public void OrderLimitSetsAndSends()
        {
            // Choosing anybody and then gift sends limit_mode 1 and then 2. Unchecking the
            // cool-down sends cold_mode 0, and an emptied seconds box sends nothing and keeps 45.
            Assert.Equal(new[] { "101 limit_mode|1", "101 limit_mode|2", "101 order_price|9", "101 cold_mode|0", "101 cold_second|45" }, HostWindow.Messages(() =>
            {
                Ui.On<RadioButton>("orderAnybodyRadioButton").Checked = true;
                Ui.On<RadioButton>("orderGiftRadioButton").Checked = true;
                Ui.On<TextBox>("orderGiftPriceTextBox").Text = "9";
                Ui.On<CheckBox>("isColdcheckBox").Checked = false;
                Ui.On<TextBox>("coldSecondTextBox").Text = "45";
                Ui.On<TextBox>("coldSecondTextBox").Text = "";
            }));
            Assert.Equal(new[] { Setting.OrderLimit.LimitMode.GIFT, 9, 45 }, new[] { setting.orderLimit.getLimitMode(), setting.orderLimit.getOrderPrice(), setting.orderLimit.getColdSecond() });
            Assert.False(setting.orderLimit.getIsColdMode());
            Assert.Equal("45", Ui.Get(() => Ui.Find("coldSecondTextBox").Text));
        }

        [Fact]
        public void DisplayCheckBoxesSetAndSend()
        {
            // Each display check box sends its own key; a cleared box sends 0 and a ticked one
            // sends 1.
            Assert.Equal(new[] { "101 playing_info|0", "101 lyrics|1", "101 next_info|0", "101 order_info|1" }, HostWindow.Messages(() =>
            {
                Ui.On<CheckBox>("isPlayingCheckBox").Checked = false;
                Ui.On<CheckBox>("isLyricsCheckBox").Checked = true;
                Ui.On<CheckBox>("isNextInfoCheckBox").Checked = false;
                Ui.On<CheckBox>("isOrderInfoCheckBox").Checked = true;
            }));
            Assert.Equal(new[] { false, true, false, true }, new[] { setting.display.getIsPlayingInfo(), setting.display.getIsLyrics(), setting.display.getIsNextInfo(), setting.display.getIsOrderInfo() });
        }
    }
}
