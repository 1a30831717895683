/*
 * Tests Form1 by driving a shown instance through its named controls and checking list, label,
 * file and message-box text against expected values. xUnit builds a fresh form for each test. The
 * constructor shows the form, and Dispose closes it and puts back the culture that some tests
 * switch to ru-RU. Events are raised by calling the controls' protected On* methods through
 * reflection. Message boxes are caught and closed by a polling timer. Actions that write files are
 * checked to write once and then refuse to overwrite.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MiveTor.Tests
{
    // The expected numbers are worked out by hand from the formulas in Form1.cs for the default input.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The scr test expects this name with its dots turned into commas under ru-RU, so the scr
        /// file name follows the current culture's number format.
        /// </summary>
        const string Name = "Тройник NRJYCG_630x1.5x1020x2.5x200x200x45";
        readonly Form1 form = new Form1();
        /// <summary>
        /// Captured when the instance is built, which is once per test, so Dispose restores
        /// whatever culture that test started with.
        /// </summary>
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        // A culture whose decimal separator is a comma.
        static readonly CultureInfo Russian = new CultureInfo("ru-RU");

        public Form1Tests()
        {
            // Showing the form creates control handles and raises Load before any test reads or
            // clicks a control.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Without this, a test that switched to ru-RU would change number parsing and
            // formatting for later tests on the same thread.
            CultureInfo.CurrentCulture = culture;
        }

        T Find<T>(string name) where T : Control
        {
            // Searches nested containers as well. An unknown name throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Runs the action, closes the message box it opens and returns the box's text (Mono keeps it in msgbox_text).
        static string Message(Action action)
        {
            string text = null;
            // MessageBox.Show runs a modal loop, so these ticks fire on the UI thread while the
            // action is still blocked inside it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than Form1 is taken as the box. Until one appears, the tick
                // returns and polling goes on.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (box == null) return;
                // Stopping before Close keeps a later tick from closing some other form.
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            // If the action shows no box, it returns without a modal loop and the result stays
            // null.
            action();
            timer.Dispose();
            return text;
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calling the protected On* method raises the event as user input would. A missing
            // method makes GetMethod return null and Invoke throw NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Clicks once to write the file and once more to find it there, and returns what the first click wrote.
        static string WriteOnce(Action click, string file, string created, string exists)
        {
            string path = Path.Combine(Application.StartupPath, file);
            // The first click has to find no file. File.Delete does nothing when the file is
            // absent.
            File.Delete(path);
            try
            {
                Assert.Contains(created, Message(click));
                string text = File.ReadAllText(path);
                // Marking the file with "old" lets the next steps prove that the second click left
                // it untouched.
                File.WriteAllText(path, "old");
                Assert.Equal(exists, Message(click));
                Assert.Equal("old", File.ReadAllText(path));
                return text;
            }
            finally
            {
                // Runs even when an assertion fails, so no file is left behind for the next test.
                File.Delete(path);
            }
        }

        [Fact]
        public void StartShowsDefaultsAndAssemblyPicture()
        {
            Assert.Equal("LanroDor Тройник косоугольный несимметричный переходной", form.Text);
            string[] boxes = { "Sa", "Sb", "Dta", "Dtb", "Dfa", "Dfb", "Ga", "Gb", "Ha", "Hb", "X", "Y", "Beta", "Osmode" };
            // Values come back in the same order as the boxes array.
            Assert.Equal(new[] { "1.5", "2.5", "630", "1020", "755", "1175", "24", "30", "11", "11", "200", "200", "45", "15359" },
                boxes.Select(b => Find<TextBox>("textBox" + b).Text));
            Assert.Equal(new Size(640, 427), Find<PictureBox>("pictureBox1").Image.Size);
            Assert.True(Find<RadioButton>("radButSborka").Checked);
            // Export stays disabled until a detail has been calculated.
            Assert.False(Find<Button>("butScr").Enabled);
        }

        [Fact]
        public void Detail1ShowsPatternBlankAndTotalsAndAnimatesPicture()
        {
            var picture = Find<PictureBox>("pictureBox1");
            int smallest = picture.Width;
            // Subscribed before the click so every shrink during the animation is recorded.
            picture.SizeChanged += (s, e) => smallest = Math.Min(smallest, picture.Width);
            Find<RadioButton>("radButDet1").PerformClick();

            var list = Find<ListBox>("listBoxRezultat");
            Assert.True(list.Visible);
            // 15 items: Na, then h1a through h13a, then Lda.
            Assert.Equal(15, list.Items.Count);
            Assert.Equal("Na= 82.27", list.Items[0]);
            Assert.Equal("h 1a=  467.94", list.Items[1]);
            Assert.Equal("h 13a=  1097.94", list.Items[13]);
            Assert.Equal("Lda= 1974.49", list.Items[14]);
            // Blank area 1097.94 × 1974.49 ≈ 2,167,871 mm², shown as 2.1679 m².
            Assert.Equal("Заготовка 1: 1097.94 мм х 1974.49 мм = 2.1679 кв.м.\nДеталь 1: полная поверхность 3.3868 кв.м;  вес 19.9401 кг.",
                Find<Label>("labDetal").Text);
            Assert.Equal("Сборка: полная поверхность 11.9946 кв.м;  вес 104.4037 кг.", Find<Label>("labSborka").Text);
            Assert.False(Find<GroupBox>("groupBoxVvod").Enabled);
            Assert.False(Find<TextBox>("textBoxOsmode").Enabled);
            Assert.True(Find<Button>("butScr").Enabled && Find<Button>("butTxt").Enabled);

            // Pumps messages for at most 20 seconds, until the picture has shrunk to 10 px and
            // grown back to 640.
            DateTime end = DateTime.Now.AddSeconds(20);
            while ((smallest > 10 || picture.Width != 640) && DateTime.Now < end) Application.DoEvents();
            Assert.Equal(10, smallest);
            Assert.Equal(new Size(640, 427), picture.Size);
        }

        [Fact]
        public void Detail2ShowsPatternBlankAndTotals()
        {
            Find<RadioButton>("radButDet2").PerformClick();

            var list = Find<ListBox>("listBoxRezultat");
            // h12b down to h1b fill items 1 to 12, and L1b through L11b fill items 14 to 24.
            Assert.Equal(28, list.Items.Count);
            Assert.Equal("Kb= 219", list.Items[0]);
            Assert.Equal("h 12b=  8.62", list.Items[1]);
            Assert.Equal("h 1b=  21.74", list.Items[12]);
            Assert.Equal("L 1b= 81.88", list.Items[14]);
            Assert.Equal("L 6b= 339.53", list.Items[19]);
            Assert.Equal("L 11b= 81.88", list.Items[24]);
            Assert.Equal("Ldb= 3196.57", list.Items[26]);
            Assert.Equal("Lb= 1494.84", list.Items[27]);
            // 3196.57 × 1494.84 ≈ 4,778,361 mm², shown as 4.7784 m².
            Assert.Equal("Заготовка 2: 3196.57 мм х 1494.84 мм = 4.7784 кв.м.\nДеталь 2: полная поверхность 8.6078 кв.м;  вес 84.4637 кг.",
                Find<Label>("labDetal").Text);
            // Same totals as in the detail 1 test. Surfaces add up: 3.3868 + 8.6078 = 11.9946. The
            // rounded weights add up to 104.4038, not 104.4037, so the total is not the sum of the
            // rounded detail weights.
            Assert.Equal("Сборка: полная поверхность 11.9946 кв.м;  вес 104.4037 кг.", Find<Label>("labSborka").Text);
        }

        [Fact]
        public void AssemblyUnlocksInputAndHidesResults()
        {
            // A detail is calculated first so that the assembly click has results and locks to
            // undo.
            Find<RadioButton>("radButDet1").PerformClick();
            Find<RadioButton>("radButSborka").PerformClick();

            Assert.True(Find<GroupBox>("groupBoxVvod").Enabled);
            Assert.True(Find<TextBox>("textBoxOsmode").Enabled);
            Assert.False(Find<ListBox>("listBoxRezultat").Visible);
            Assert.False(Find<Label>("labSborka").Visible);
            Assert.False(Find<Button>("butScr").Enabled || Find<Button>("butTxt").Enabled);
        }

        /// <summary>
        /// One broken rule per row. Setting Sb to 60 reports Dtb, so a rule ties Sb to Dtb.
        /// </summary>
        [Theory]
        [InlineData("textBoxSb", "1", "Нужно увеличить значение Sb")]
        [InlineData("textBoxDta", "29", "Нужно увеличить значение Dta")]
        [InlineData("textBoxSb", "60", "Нужно увеличить значение Dtb")]
        [InlineData("textBoxDtb", "690", "Нужно увеличить значение Dtb")]
        [InlineData("textBoxDfb", "1029", "Нужно увеличить значение Dfb")]
        [InlineData("textBoxHa", "23", "Нужно уменьшить значение Ha")]
        [InlineData("textBoxHb", "28", "Нужно уменьшить значение Hb")]
        [InlineData("textBoxX", "2", "Нужно увеличить значение X")]
        [InlineData("textBoxY", "1", "Нужно увеличить значение Y")]
        public void InputCheckStopsOnBrokenRuleAndCalculatesAfterCorrection(string box, string value, string message)
        {
            var input = Find<TextBox>(box);
            string good = input.Text;
            var det1 = Find<RadioButton>("radButDet1");
            input.Text = value;

            Assert.Equal(message, Message(det1.PerformClick));
            // A failed check falls back to the assembly view and leaves detail 1 unchecked.
            Assert.True(Find<RadioButton>("radButSborka").Checked);
            Assert.False(det1.Checked);
            Assert.False(Find<ListBox>("listBoxRezultat").Visible);

            // Restoring the value and clicking again shows the refusal does not persist.
            input.Text = good;
            det1.PerformClick();
            Assert.True(det1.Checked);
            Assert.True(Find<ListBox>("listBoxRezultat").Visible);
        }

        [Fact]
        public void ScrFileDrawsBothPatternsOnce()
        {
            // Under ru-RU the coordinates below still use a decimal point with a comma between x
            // and y, while the file name uses commas.
            CultureInfo.CurrentCulture = Russian;
            Find<RadioButton>("radButDet1").PerformClick();
            string name = Name.Replace('.', ',') + ".scr";
            string[] lines = WriteOnce(Find<Button>("butScr").PerformClick,
                name, name, "Scr-файл существует в той же папке,\nгде находится файл программы.").Split('\n');

            Assert.Equal(new[] { "_osmode", "0", "_line", "0,0", "0,467.9443", "", "_spline", "0,467.9443" }, lines.Take(8));
            Assert.Equal("987.2455,1097.9443", lines[19]);
            Assert.Equal("1974.491,467.9443", lines[24]);
            // The move offset is Lda + 1 and h13a + 1: 1974.491 + 1 and 1097.9443 + 1. The second
            // pattern then starts with a line from the origin to Ldb = 3196.5705.
            Assert.Equal(new[] { "_move", "1975.491,1098.9443", "-1,-1", "", "0,0", "0,3196.5705", "_spline", "0,0" },
                lines.Skip(45).Take(8));
            Assert.Equal("890.9545,0", lines[64]);
            Assert.Equal("869.2166,-81.8793", lines[80]);
            // Rectangle from x = -219 (−Kb) to 1275.8429, width 1494.8429 = Lb, and y ±1598.2853,
            // half of Ldb. Osmode ends at 15359, the same as the textBoxOsmode default.
            Assert.Equal(new[] { "_rectang", "-219,-1598.2853", "1275.8429,1598.2853", "_zoom", "_all", "_osmode", "15359", "" },
                lines.Skip(lines.Length - 8));
        }

        [Fact]
        public void TxtFileHoldsInputAndResultsOnce()
        {
            // Only detail 2 is calculated, yet the file holds detail 1 figures too, so both
            // details are written whichever radio is checked.
            Find<RadioButton>("radButDet2").PerformClick();
            string text = WriteOnce(Find<Button>("butTxt").PerformClick,
                "Расчет " + Name + ".txt", "Расчет " + Name + ".txt", "Файл с результатами расчета существует в той же папке,\nгде находится файл программы.");

            // Wrapping each line in "\n" requires a whole-line match, spaces included, and relies
            // on the file using "\n" line breaks.
            foreach (string line in new[] {
                "Dta=630  Dfa=755  Ga=24  Ha=11  Sa=1.5", "Dtb=1020  Dfb=1175  Gb=30  Hb=11  Sb=2.5", "X=200  Y=200  Beta=45, градусы",
                "Na=82.27  Lda=1974.49", "h1a= 467.94", "h13a= 1097.94", "Заготовка: 1097.94х1974.49=2.1679 (кв.м)",
                "Деталь: полная поверхность 3.3868 кв.м;  вес 19.9401 кг.", "Kb=219", "h12b=  8.62", "h1b=  21.74",
                "L1b=81.88", "L11b=81.88", "Ldb=3196.57  Lb=1494.84", "Заготовка: 3196.57х1494.84=4.7784 (кв.м)",
                "Деталь: полная поверхность 8.6078 кв.м;  вес 84.4637 кг.", "полная поверхность 11.9946 кв.м;  вес 104.4037 кг." })
                Assert.Contains("\n" + line + "\n", text);
        }

        [Fact]
        public void PictureClickWritesDescriptionOnce()
        {
            var picture = Find<PictureBox>("pictureBox1");
            // Read straight from the form's assembly so the written file can be compared with its
            // source.
            string description = new System.Resources.ResourceManager("MiveTor.Properties.Resources", typeof(Form1).Assembly)
                .GetString("ОписаниеПрограммы");
            string text = WriteOnce(() => Raise(picture, "OnClick", EventArgs.Empty),
                "LanroDor Тройник косоугольный несимметричный переходной Описание программы.txt", "Файл описания программы создан",
                "Файл описания программы существует в той же папке,\nгде находится файл программы.");

            // Confirms the resource actually loaded, so the equality below is not between empty
            // texts.
            Assert.Contains("DTb+10", description);
            // The file must be exactly the resource followed by one Environment.NewLine.
            Assert.Equal(description + Environment.NewLine, text);
        }

        [Fact]
        public void TypingTurnsCommaToPointAndRefusesOtherKeys()
        {
            var keys = new[] { ("textBoxDta", ','), ("textBoxDta", 'a'), ("textBoxSa", '.'), ("textBoxSa", '5'),
                ("textBoxBeta", '.'), ("textBoxOsmode", 'a'), ("textBoxOsmode", '\b') };
            var pressed = keys.Select(k =>
            {
                var e = new KeyPressEventArgs(k.Item2);
                Raise(Find<TextBox>(k.Item1), "OnKeyPress", e);
                return e.Handled ? "refused" : e.KeyChar.ToString();
            });
            // A comma in Dta is turned into a point. Letters are refused, and so is a point in Sa
            // (which holds 1.5) and in Beta. Backspace passes in Osmode.
            Assert.Equal(new[] { ".", "refused", "refused", "5", "refused", "refused", "\b" }, pressed);
        }

        [Fact]
        public void EmptiedBoxShowsErrorAndKeepsFocus()
        {
            var box = Find<TextBox>("textBoxX");
            // The ErrorProvider is a private field, so reflection is the only way to read its
            // per-control text.
            var errors = (ErrorProvider)typeof(Form1).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // A single space counts as empty.
            box.Text = " ";
            var e = new CancelEventArgs();
            Raise(box, "OnValidating", e);

            Assert.Equal("Пожалуйста, введите значение", errors.GetError(box));
            // Cancel set to true keeps focus in the box.
            Assert.True(e.Cancel);
            box.Text = "5";
            // Typing a value clears the error without another validation.
            Assert.Equal("", errors.GetError(box));
        }

        [Theory]
        [InlineData("textBoxSa", "0.05", "Пожалуйста, увеличьте толщину материала!")]
        [InlineData("textBoxGa", "2", "Пожалуйста, увеличьте толщину фланца!")]
        [InlineData("textBoxGb", "2", "Пожалуйста, увеличьте толщину фланца!")]
        [InlineData("textBoxBeta", "14", "Пожалуйста, увеличьте угол наклона детали 1!")]
        [InlineData("textBoxBeta", "76", "Пожалуйста, уменьшите угол наклона детали 1!")]
        public void LeavingBoxWarnsOutsideLimits(string name, string value, string message)
        {
            var box = Find<TextBox>(name);
            box.Text = value;
            // Switched after typing, so the limit check runs under a culture whose decimal
            // separator is a comma.
            CultureInfo.CurrentCulture = Russian;
            Assert.Equal(message, Message(() => Raise(box, "OnValidated", EventArgs.Empty)));
        }

        [Fact]
        public void AboutAndClosingShowTheirMessages()
        {
            Assert.StartsWith("Программа \nLanroDor Тройник косоугольный несимметричный переходной.\nРазработчик:",
                Message(Find<Button>("butAbout").PerformClick));
            // Closing shows a box. Message dismisses it so Close can finish.
            Assert.Equal("Надеюсь, Вы довольны результатами работы программы. Успехов!", Message(form.Close));
        }
    }
}
