/*
 * Computes flat patterns for two intersecting cylindrical sheet parts, one of diameter Dta meeting
 * one of diameter Dtb at angle Beta, together with blank sizes, areas and masses, and shows them
 * on one form. The input boxes share KeyPress, TextChanged and Validating handlers that filter
 * characters and flag empty fields. Clicking a detail radio button runs ProverkaDannih, then
 * RaschetL1L2L3, RaschetDet1 and RaschetDet2 in that order, because L1 feeds ha and L2 and L3 feed
 * Lb. It then fills the list and labels. All results live in fields, so the scr and txt writers
 * reuse whatever the last successful calculation left there, and their buttons are enabled only
 * after one. Two timers swap the picture by shrinking it and then growing it back.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using MiveTor.Properties;

namespace MiveTor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Number of stations around the circumference, so a half circle is Ndel/2 = 12 steps. The
        /// sizes of hb (12) and Lnb (11) and the bounds Ndel-12, Ndel-13 and Ndel-14 all assume 24,
        /// so changing Ndel means resizing those arrays as well.
        /// </summary>
        public const int Ndel = 24;
        /// <summary>
        /// Gamma is one division of the circumference, 360/Ndel degrees, in radians.
        /// </summary>
        public const double Gamma = 2 * Math.PI / Ndel; //т.е. 15 градусов
        /// <summary>
        /// Used as grams per cubic millimetre: area in mm² times thickness in mm times this value,
        /// divided by 1000, gives kilograms.
        /// </summary>
        public const double PlotStali = 0.00785;

        /// <summary>
        /// Error flag written by ProverkaDannih. 0 means every check passed. The radio handlers put
        /// it back to 0 after a failure.
        /// </summary>
        private int N;
        /// <summary>
        /// Name of the image shown in pictureBox1 now. The radio handlers compare it with the
        /// requested one to skip the animation when nothing would change.
        /// </summary>
        private string Npic;
        /// <summary>
        /// Name of the image to load once the shrinking animation reaches width 10. It is set by
        /// the radio handlers before timer1 starts.
        /// </summary>
        private string NZagr;
        /// <summary>
        /// W1/H1 are the next sizes while shrinking and W2/H2 the next sizes while growing. Every
        /// radio click resets them to 640x427 and 10x7. The steps of 9 and 6 keep roughly the
        /// picture's 3:2 shape.
        /// </summary>
        private int W1;
        private int H1;
        private int W2;
        private int H2;
        /// <summary>
        /// These starting values are replaced by ProverkaDannih from the text boxes before any
        /// calculation uses them.
        /// </summary>
        private double Dta = 630;
        private double Dfa = 755;
        private double Ga = 24;
        private double Ha = 11;
        private double Sa = 0.1;
        private double Dtb = 1020;
        private double Dfb = 1175;
        private double Gb = 30;
        private double Hb = 11;
        private double Sb = 0.2;
        /// <summary>
        /// X enters L3 and Kb. Y enters L1 and L2.
        /// </summary>
        private double X = 200;
        private double Y = 200;
        /// <summary>
        /// Holds degrees after textBoxBeta_Validated and radians after ProverkaDannih. The
        /// calculations and the file names expect radians.
        /// </summary>
        private double Beta = 45;
        private string NameProgr = "LanroDor Тройник косоугольный несимметричный переходной";

        /// <summary>
        /// Heights of the first pattern at stations 0..Ndel/2. Only indices 0..12 are filled or
        /// read.
        /// </summary>
        private double[] ha = new double[25];
        /// <summary>
        /// Length from the reference end of the first part to the intersection, computed in
        /// RaschetL1L2L3.
        /// </summary>
        private double L1;
        /// <summary>
        /// Results of RaschetDet1, replaced on every successful calculation.
        /// </summary>
        private double Fzag1 = 1;
        private double Fdet1 = 1;
        private double Mdet1 = 1;
        private double Lda = 1;
        private double Na = 1;

        /// <summary>
        /// Two lengths of the second part whose sum becomes its blank length Lb.
        /// </summary>
        private double L2;
        private double L3;
        private double Lb = 1;
        private double Ldb = 1;
        private double Kb = 1;
        private double[] hb = new double[12];
        private double[] Lnb = new double[11];
        private double Fzag2 = 1;
        private double Fdet2 = 1;
        private double Mdet2 = 1;

        /// <summary>
        /// Largest value in ha, used as the first blank's height.
        /// </summary>
        private double haMax;


      

        /// <summary>
        /// Starts on the assembly image with Npic already "Sborka", so clicking the assembly radio
        /// first does not animate. labDetal is placed wide here to show the instructions. The
        /// Spravka methods move it back when results are shown.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            this.Text = NameProgr;

            pictureBox1.Image = Resources.Sborka;
            Npic = "Sborka";

            labDetal.Location = new System.Drawing.Point(260, 474);	
            labDetal.Size = new System.Drawing.Size(580, 55);			
            labDetal.Text = "Введите размеры, определяющие конфигурацию тройника. " +
          "При необходимости в окно «_osmode» введите число, " +
          "определяющее объектные привязки Автокада." +            
          "После окончания ввода данных выберите один из " +
          "двух переключателей расчета деталей.";

        }


        /// <summary>
        /// Shared by textBoxOsmode and textBoxBeta. It lets only digits and Backspace (char 8)
        /// through, so Beta is always a whole number and the int.Parse in textBoxBeta_Validated
        /// accepts it.
        /// </summary>
        private void textBoxOsmode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)) if (e.KeyChar != (char)8) e.Handled = true;
        }


        /// <summary>
        /// Shared by the other size boxes. It allows digits, Backspace and a single decimal point.
        /// </summary>
        private void textBoxSa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed comma becomes '.', which is the separator the invariant-culture parsing
            // expects.
            if (e.KeyChar == ',') e.KeyChar = '.';
            //Разрешается ввод только цифр, DeleteBackspace и "."
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                // A second point is rejected when the box already contains one.
                if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf(".") != -1)) e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by all input boxes. Cancelling keeps focus in a box left blank or filled only
        /// with spaces.
        /// </summary>
        private void textBoxSa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = ((sender as TextBox).Text.Trim() == "");
        }

        /// <summary>
        /// Shared by all input boxes. An empty box gets an ErrorProvider icon with a prompt. The
        /// error is cleared only if one is set, which avoids redundant SetError calls on every
        /// keystroke.
        /// </summary>
        private void textBoxSa_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (sender as TextBox);
            if (tb.Text.Trim() == "") { errorProvider1.SetError(tb, "Пожалуйста, введите значение"); return; }
            if (errorProvider1.GetError(tb) != "") errorProvider1.SetError(tb, "");
        }

        /// <summary>
        /// Runs after focus has left the box, so Focus() pulls the user back when Sa is below 0.1.
        /// </summary>
        private void textBoxSa_Validated(object sender, EventArgs e)
        {
            Sa = Double.Parse(textBoxSa.Text, CultureInfo.InvariantCulture);
            if (Sa < 0.1)
            {
                MessageBox.Show("Пожалуйста, увеличьте толщину материала!");
                textBoxSa.Focus();
            }
        }
        
        /// <summary>
        /// Rejects a Ga below 3 the same way.
        /// </summary>
        private void textBoxGa_Validated(object sender, EventArgs e)
        {  
            Ga = Double.Parse(textBoxGa.Text, CultureInfo.InvariantCulture);
            if (Ga < 3)
            {
                MessageBox.Show("Пожалуйста, увеличьте толщину фланца!");
                textBoxGa.Focus();
            }
        }
        
        private void textBoxGb_Validated(object sender, EventArgs e)
        {    
            Gb = Double.Parse(textBoxGb.Text, CultureInfo.InvariantCulture);
            if (Gb < 3)
            {
                MessageBox.Show("Пожалуйста, увеличьте толщину фланца!");
                textBoxGb.Focus();
            }
        }
        
        /// <summary>
        /// Keeps Beta within 15..75 degrees. The value stays in degrees until ProverkaDannih
        /// converts it.
        /// </summary>
        private void textBoxBeta_Validated(object sender, EventArgs e)
        {
            Beta = int.Parse(textBoxBeta.Text);
            if (Beta < 15)
            {
                MessageBox.Show("Пожалуйста, увеличьте угол наклона детали 1!");
                textBoxBeta.Focus();
            }
            if (Beta > 75)
            {
                MessageBox.Show("Пожалуйста, уменьшите угол наклона детали 1!");
                textBoxBeta.Focus();
            }
        }


        /// <summary>
        /// Shrinks the picture from 640x427 by 9x6 per tick. Sizes run 640, 631, ..., 10, so width
        /// 10 is reached on tick 71, with height 7. Then the requested image is loaded and timer2
        /// takes over.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (pictureBox1.Width > 11)
            {
                pictureBox1.Size = new System.Drawing.Size(W1, H1);
                W1 = W1 - 9;
                H1 = H1 - 6;
            }

            // Only the exact width 10 triggers the swap. That works because 640 − 9·70 = 10.
            if (pictureBox1.Width == 10)
            {
                if (NZagr == "Sborka")
                {
                    pictureBox1.Image = Resources.Sborka;
                    Npic = "Sborka";
                    timer1.Enabled = false;
                    timer2.Enabled = true;
                }
                if (NZagr == "Det1")
                {
                    pictureBox1.Image = Resources.Det1;
                    Npic = "Det1";
                    timer1.Enabled = false;
                    timer2.Enabled = true;
                }
                if (NZagr == "Det2")
                {
                    pictureBox1.Image = Resources.Det2;
                    Npic = "Det2";
                    timer1.Enabled = false;
                    timer2.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Grows the picture back from 10x7 by 9x6 per tick. On tick 71 the width goes from 631 to
        /// 640, and timer2 stops.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (pictureBox1.Width < 639)
            {
                pictureBox1.Size = new System.Drawing.Size(W2, H2);
                W2 = W2 + 9;
                H2 = H2 + 6;
            }

            if (pictureBox1.Width == 640)
            {
                timer2.Enabled = false;
            }
        }


        /// <summary>
        /// Writes the embedded description text to a file beside the executable, but only if that
        /// file is not already there.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string NPFile = "\\" + NameProgr + " Описание программы.txt";
            if (File.Exists(Application.StartupPath + NPFile))
            {
                MessageBox.Show("Файл описания программы существует в той же папке,"
                  + "\nгде находится файл программы.");
            }
            else
            {
                string curPath = Application.StartupPath + NPFile;
                // OpenOrCreate with SetLength(0) starts the file empty.
                FileStream fs = new FileStream(curPath, FileMode.OpenOrCreate, FileAccess.Write);
                fs.SetLength(0);
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine(Resources.ОписаниеПрограммы);

                sw.Flush();
                sw.Close();
                fs.Close();

                MessageBox.Show("Файл описания программы создан в той же папке,"
                  + "\nгде находится файл программы.");
            }
        }


        /// <summary>
        /// This reads every text box and converts Beta to radians. It sets N = 1 on the first rule
        /// broken and skips the rest. Callers must reset N to 0 afterwards, because N is never
        /// cleared here. Double.Parse reads the invariant culture, whose decimal point is the '.'
        /// that KeyPress turns ',' into, whatever the system decimal separator.
        /// </summary>
        void ProverkaDannih()
        {
            Sa = Double.Parse(textBoxSa.Text, CultureInfo.InvariantCulture);
            Sb = Double.Parse(textBoxSb.Text, CultureInfo.InvariantCulture);
            Dta = Double.Parse(textBoxDta.Text, CultureInfo.InvariantCulture);
            Dtb = Double.Parse(textBoxDtb.Text, CultureInfo.InvariantCulture);
            Dfa = Double.Parse(textBoxDfa.Text, CultureInfo.InvariantCulture);
            Dfb = Double.Parse(textBoxDfb.Text, CultureInfo.InvariantCulture);
            Ga = Double.Parse(textBoxGa.Text, CultureInfo.InvariantCulture);
            Gb = Double.Parse(textBoxGb.Text, CultureInfo.InvariantCulture);
            Ha = Double.Parse(textBoxHa.Text, CultureInfo.InvariantCulture);
            Hb = Double.Parse(textBoxHb.Text, CultureInfo.InvariantCulture);
            X = Double.Parse(textBoxX.Text, CultureInfo.InvariantCulture);
            Y = Double.Parse(textBoxY.Text, CultureInfo.InvariantCulture);
            Beta = Double.Parse(textBoxBeta.Text, CultureInfo.InvariantCulture);
            // Beta is converted once here. The next parse from the text box starts again from
            // degrees, so repeated calls never convert twice.
            Beta = Beta * Math.PI / 180;

            //величина Sb не менее Sa
            if (Sb < Sa)
            {
                MessageBox.Show("Нужно увеличить значение Sb");
                textBoxSb.Focus();
                N = 1;
            }

            if (N == 0)
            {
                // The checks run in order and stop at the first failure, focusing the offending
                // box.
                if (Dta < 20*Sa)
                {
                    textBoxDta.Focus();
                    MessageBox.Show("Нужно увеличить значение Dta"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                // Dtb ≥ 1.1·Dta also keeps Dta·sinθ/Dtb below 1. That keeps the square roots in
                // RaschetDet1/RaschetDet2 and the Asin in RaschetDet2 real.
                if (Dtb < 20*Sb || Dtb < 1.1 * Dta)
                {
                    textBoxDtb.Focus();
                    MessageBox.Show("Нужно увеличить значение Dtb"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                if (Dfb < Dtb + 10)
                {
                    textBoxDfb.Focus();
                    MessageBox.Show("Нужно увеличить значение Dfb"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                // Ha may be at most Ga − Sa. Hb below is held to Gb − Sb.
                if (Ha > Ga - Sa)
                {
                    textBoxHa.Focus();
                    MessageBox.Show("Нужно уменьшить значение Ha"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                if (Hb > Gb - Sb)
                {
                    textBoxHb.Focus();
                    MessageBox.Show("Нужно уменьшить значение Hb"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                // X must be at least Sb and Y at least Sa.
                if (X < Sb)
                {
                    textBoxX.Focus();
                    MessageBox.Show("Нужно увеличить значение X"); 
                    N = 1;
                }
            }

            if (N == 0)
            {
                if (Y < Sa)
                {
                    textBoxY.Focus();
                    MessageBox.Show("Нужно увеличить значение Y"); 
                    N = 1;
                }
            }
        }


        /// <summary>
        /// Needs Beta in radians, so ProverkaDannih must run first.
        /// </summary>
        void RaschetL1L2L3()  
        {
            // With the defaults (Beta 45°, sin = cos ≈ 0.7071): (0.5·(1175 + 755·0.7071) +
            // 200)/0.7071 + 24 − 11 ≈ 1504.2.
            L1 = (0.5 * (Dfb + Dfa * Math.Cos(Beta)) + Y) / Math.Sin(Beta) + Ga - Ha;
            // With the defaults: 787.5 + 377.5/0.7071 + 30 − 11 ≈ 1340.4.
            L2 = ((0.5 * Dfb + Y) * Math.Cos(Beta) + 0.5 * Dfa) / Math.Sin(Beta) + Gb - Hb;
            // Dtb·cosβ can exceed Dta, making the first term negative. With the defaults it is
            // 0.5·(630 − 721.2)/0.7071 ≈ −64.5, giving L3 ≈ −64.5 + 19 + 200 ≈ 154.5.
            L3 = 0.5 * (Dta - (Dtb) * Math.Cos(Beta)) / Math.Sin(Beta) + Gb - Hb + X;
        }



        /// <summary>
        /// Needs L1 from RaschetL1L2L3. It fills ha, haMax, Lda, Na and the first part's areas and
        /// mass.
        /// </summary>
        void RaschetDet1()
        {
            double Skobka = 0;

            // Circumference at the mid-thickness diameter. With the defaults, π·628.5 ≈ 1974.5 mm,
            // so Na ≈ 82.27 mm per station.
            Lda = Math.PI * (Dta - Sa);
            Na =  Lda / Ndel;

            for(int I = 0; I <= Ndel/2; I++)
            {
                // Station angle θ = I·Gamma, from 0 to 180°. With the defaults ha[0] ≈ 1504.2 −
                // 1036.3 ≈ 468.0 and ha[12] ≈ 1504.2 − 406.2 ≈ 1098.0.
                ha[I] = L1 - 0.5 * (Math.Sqrt(Dtb * Dtb - Dta * Dta * Math.Sin(I * Gamma) * Math.Sin(I * Gamma)) + Dta * Math.Cos(I * Gamma) * Math.Cos(Beta)) / Math.Sin(Beta);
            }

            haMax = 0;
            for (int I = 0; I <= Ndel / 2; I++)
            {
                if (haMax < ha[I]) haMax = ha[I];
            }

            // Blank area in m²: haMax by Lda in mm, divided by 10⁶.
            Fzag1 = haMax * Lda / 1000000;

            for (int I = 1; I <= Ndel / 2 - 1; I++)
            {
                Skobka = Skobka + ha[I];
            }

            // The trapezoid rule over the 12 half-circle steps, doubled for the mirrored half,
            // makes Na·(ha[0] + ha[12] + 2·Σha[1..11]) one face in mm². Dividing by 500000 rather
            // than 10⁶ doubles that again, so Fdet1 counts both faces in m².
            Fdet1 = Na * (ha[0] + ha[Ndel/2] + 2 * Skobka) / 500000;
            // Multiplying by 500000 recovers one face in mm². Times Sa and PlotStali, divided by
            // 1000, this gives kg.
            Mdet1 = (Fdet1 * 500000) * PlotStali * Sa / 1000;
        }


        /// <summary>
        /// Needs L2 and L3 from RaschetL1L2L3. It fills the second part's blank, the cutout
        /// geometry, the areas and the mass.
        /// </summary>
        void RaschetDet2()
        {
            double Skobka = 0;

            // With the defaults, Lb ≈ 1340.4 + 154.5 ≈ 1494.9, Ldb = π·1017.5 ≈ 3196.6 and Kb =
            // 200 + 30 − 11 = 219.
            Lb = L2 + L3;
            Ldb = Math.PI * (Dtb - Sb);
            Kb = X + Gb - Hb;

            for (int I = 0; I < Ndel - 12; I++)
            {
                // This is the difference between angles I·Gamma and (I+1)·Gamma of 0.5·(Dta·cosθ +
                // cosβ·√(Dtb² − Dta²·sin²θ))/sinβ. Summing hb[0..11] therefore spans θ from 0 to
                // 180°.
                hb[I] = 0.5 / Math.Sin(Beta) * (Dta * Math.Cos((I) * Gamma) - Dta * Math.Cos((I + 1) * Gamma) + Math.Cos(Beta) * (Math.Sqrt(Dtb * Dtb - Dta * Dta * Math.Sin(I * Gamma) * Math.Sin(I * Gamma)) - Math.Sqrt(Dtb * Dtb - Dta * Dta * Math.Sin((I + 1) * Gamma) * Math.Sin((I + 1) * Gamma))));
            }

            for (int I = 0; I <= Ndel - 14; I++)
            {
                // Half the arc length on diameter Dtb whose angle has sine Dta·sinθ/Dtb. With the
                // defaults, station 6 (90°) gives 510·asin(0.6176) ≈ 339.7.
                Lnb[I] = 0.5 * (Dtb) * Math.Asin(Math.Sin((I + 1) * Gamma) * (Dta / Dtb));
            }

            // Blank area in m².
            Fzag2 = Lb * Ldb / 1000000;

            for (int I = 0; I <= Ndel - 14; I++)
            {
                Skobka = Skobka + hb[I] * Lnb[I];
            }

            // The last step, from station 11 to 12, reuses Lnb[10] as its width, because at 180°
            // the width is zero and Lnb holds no entry for station 12.
            Skobka = Skobka + hb[Ndel - 13] * Lnb[Ndel - 14];
            Skobka = Skobka / 500000;
            // Σhb·Lnb covers one side of the cutout, so dividing by 500000 gives the whole cutout
            // in m². Blank minus cutout is one face, and doubling gives both faces, as with Fdet1.
            Fdet2 = (Fzag2 - Skobka) * 2;
            Mdet2 = (Fdet2 * 500000) * PlotStali * Sb / 1000;
        }



        /// <summary>
        /// Shows Na, then h1a..h13a for ha[0..12], then Lda.
        /// </summary>
        void ListBoxRezultatDet1()
        {
            listBoxRezultat.Items.Clear();
            listBoxRezultat.Items.Insert(0, ("Na= " + Na.ToString("0.##")));

            for (int I = 0; I <= Ndel / 2; I++)
            {
                // The insert index I + 1 always equals the current count, so each entry goes at
                // the end.
                listBoxRezultat.Items.Insert(I + 1, "h " + (I + 1) + "a=  " + (ha[I].ToString("0.##")));
            }

            listBoxRezultat.Items.Add("Lda= " + Lda.ToString("0.##"));
            listBoxRezultat.Visible = true;
        }



        /// <summary>
        /// Shows Kb, then hb in reverse as h12b..h1b, then L1b..L11b, then Ldb and Lb.
        /// </summary>
        void ListBoxRezultatDet2()
        {
            listBoxRezultat.Items.Clear();
            listBoxRezultat.Items.Insert(0, ("Kb= " + Kb.ToString("0.##")));

            for (int I = Ndel - 12; I >= 1; I--)
            {
                // I = 12 goes to index 1 and I = 1 to index 12, so hb[11] is listed first.
                listBoxRezultat.Items.Insert(Ndel - 12 - I + 1, "h " + I + "b=  " + (hb[I - 1].ToString("0.##")));
            }
            listBoxRezultat.Items.Add("- - - - - - - - - - - - - - - - - - - -");

            for (int I = 0; I <= Ndel - 14; I++)
            {
                listBoxRezultat.Items.Add("L " + (I + 1) + "b= " + (Lnb[I].ToString("0.##")));
            }
            listBoxRezultat.Items.Add("- - - - - - - - - - - - - - - - - - - -");
            listBoxRezultat.Items.Add("Ldb= " + Ldb.ToString("0.##"));
            listBoxRezultat.Items.Add("Lb= " + Lb.ToString("0.##"));

            listBoxRezultat.Visible = true;
        }


        
        /// <summary>
        /// Moves labDetal back from the wide instruction layout to the result slot beside the list.
        /// </summary>
        void SpravkaDet1()
        {
            labDetal.Location = new System.Drawing.Point(423, 454);
            labDetal.Size = new System.Drawing.Size(458, 55);
            labDetal.Text = "Заготовка 1: " +
                    haMax.ToString("0.##") + " мм х " +
                    Lda.ToString("0.##") + " мм = " +
                    Fzag1.ToString("0.####") + " кв.м." +

                    "\nДеталь 1: полная поверхность " +
                    Fdet1.ToString("0.####") + " кв.м;  вес " +
                    Mdet1.ToString("0.####") + " кг.";
        }


        void SpravkaDet2()
        {
            labDetal.Location = new System.Drawing.Point(423, 454);
            labDetal.Size = new System.Drawing.Size(458, 55);
            labDetal.Text = "Заготовка 2: " +
                    Ldb.ToString("0.##") + " мм х " +
                    Lb.ToString("0.##") + " мм = " +
                    Fzag2.ToString("0.####") + " кв.м." +

                    "\nДеталь 2: полная поверхность " +
                    Fdet2.ToString("0.####") + " кв.м;  вес " +
                    Mdet2.ToString("0.####") + " кг.";
        }


        /// <summary>
        /// Adds both parts, which is why both Det click handlers run RaschetDet1 and RaschetDet2
        /// whichever part is shown.
        /// </summary>
        void SpravkaSborka()
        {
            labSborka.Visible = true;
            labSborka.Text = "Сборка: полная поверхность " +
                    (Fdet1 + Fdet2).ToString("0.####") + " кв.м;  вес " +
                    (Mdet1 + Mdet2).ToString("0.####") + " кг.";
        }


        /// <summary>
        /// Unlocks input and disables file output, so files can only be written from a fresh
        /// calculation.
        /// </summary>
        private void radButSborka_Click(object sender, EventArgs e)
        {
            NZagr = "Sborka"; W1 = 640; H1 = 427; W2 = 10; H2 = 7;
            if (Npic != "Sborka") timer1.Enabled = true;			

            groupBoxVvod.Enabled = true;
            textBoxOsmode.Enabled = true;
            butScr.Enabled = false;
            butTxt.Enabled = false;

            listBoxRezultat.Visible = false;
            labSborka.Visible = false;

            labDetal.Location = new System.Drawing.Point(260, 474);
            labDetal.Size = new System.Drawing.Size(580, 55);
            labDetal.Text =
            "Введите размеры, определяющие конфигурацию тройника. " +
            "При необходимости в окно «_osmode» введите число, " +
            "определяющее объектные привязки Автокада." +            
            "После окончания ввода данных выберите один из " +
            "двух переключателей расчета деталей.";
        }
        
        
        /// <summary>
        /// On a failed check, the radio selection is moved back to the assembly. N is cleared here
        /// because ProverkaDannih never clears it.
        /// </summary>
        private void radButDet1_Click(object sender, EventArgs e)
        {
            ProverkaDannih();
            if (N != 0)
            {
                radButSborka.Checked = true;
                radButDet1.Checked = false;
                N = 0;
            }
            else
            {
                NZagr = "Det1"; W1 = 640; H1 = 427; W2 = 10; H2 = 7;
                if (Npic != "Det1") timer1.Enabled = true;				

                // Input is locked while results are shown, so the fields the file writers read
                // cannot change under them.
                groupBoxVvod.Enabled = false;
                textBoxOsmode.Enabled = false;
                butScr.Enabled = true;
                butTxt.Enabled = true;

                RaschetL1L2L3();
                RaschetDet1();
                RaschetDet2();
                ListBoxRezultatDet1();
                SpravkaDet1();
                SpravkaSborka();
            }
        }



        /// <summary>
        /// Same flow as radButDet1_Click, but it lists and describes the second part.
        /// </summary>
        private void radButDet2_Click(object sender, EventArgs e)
        {
            ProverkaDannih();
            if (N != 0)
            {
                radButSborka.Checked = true;
                radButDet2.Checked = false;
                N = 0;
            }
            else
            {
                NZagr = "Det2"; W1 = 640; H1 = 427; W2 = 10; H2 = 7;
                if (Npic != "Det2") timer1.Enabled = true;			

                groupBoxVvod.Enabled = false;
                textBoxOsmode.Enabled = false;
                butScr.Enabled = true;
                butTxt.Enabled = true;

                RaschetL1L2L3();
                RaschetDet1();
                RaschetDet2();
                ListBoxRezultatDet2();
                SpravkaDet2();
                SpravkaSborka();
            }
        }


        private void butScr_Click(object sender, EventArgs e)
        {
            ScrFile();
        }



        /// <summary>
        /// Writes a CAD command script with both patterns, unless a file with the same name already
        /// exists.
        /// </summary>
        void ScrFile()
        {
            double S = 0;
            // Values are concatenated with current-culture formatting, while the coordinates
            // inside the script use the invariant culture. Beta is turned back into degrees.
            string Nfile = "Тройник NRJYCG_" + Dta + "x" + Sa + "x" + 
                Dtb + "x" + Sb + "x" + X + "x" + Y + "x" + 
                Beta * 180 / Math.PI + ".scr";
            string NFile = "\\" + Nfile;

            if (File.Exists(Application.StartupPath + NFile))
            {
                MessageBox.Show("Scr-файл существует в той же папке,"
                  + "\nгде находится файл программы.");
            }
            else
            {
                string curPath = Application.StartupPath + NFile;
                FileStream fs = new FileStream(curPath, FileMode.OpenOrCreate, FileAccess.Write);
                fs.SetLength(0);
                StreamWriter sw = new StreamWriter(fs);

                // Object snap is set to 0 first so typed points are not pulled to nearby geometry.
                // The user's value from textBoxOsmode is restored at the end.
                sw.WriteLine("_osmode");
                sw.WriteLine("0");
                sw.WriteLine("_line");
                sw.WriteLine("0,0");
                sw.WriteLine("0," + ha[0].ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine();
                // The first half of the top edge passes through (Na·I, ha[I]), and the next spline
                // mirrors it at x = Lda − Na·I.
                sw.WriteLine("_spline");

                for (int I = 0; I <= Ndel / 2; I++)
                {
                    sw.WriteLine(((Na * I).ToString("0.####", CultureInfo.InvariantCulture)) + "," + ha[I].ToString("0.####", CultureInfo.InvariantCulture) );
                }

                // The empty lines end point entry and close the spline command before the next
                // one.
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine("_spline");

                for (int I = 0; I <= Ndel / 2; I++)
                {
                    sw.WriteLine((Lda - Na * I ).ToString("0.####", CultureInfo.InvariantCulture) + "," + ha[I].ToString("0.####", CultureInfo.InvariantCulture));
                }

                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
                // The bottom edge and the right edge close the first pattern, together with the
                // left edge drawn at the start.
                sw.WriteLine("_line");
                sw.WriteLine("0,0");
                sw.WriteLine(Lda.ToString("0.####", CultureInfo.InvariantCulture) + ",0");
                sw.WriteLine(Lda.ToString("0.####", CultureInfo.InvariantCulture) + "," + ha[0].ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine();

                // The corner points (Lda+1, haMax+1) and (−1,−1) enclose the whole first pattern
                // for selection, and the empty line ends the selection.
                sw.WriteLine("_move");
                sw.WriteLine((Lda + 1).ToString("0.####", CultureInfo.InvariantCulture) + "," + (haMax + 1).ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine("-1,-1");
                sw.WriteLine();

                // Base point 0,0 and target 0,Ldb lift the first pattern by Ldb, clear of the
                // second pattern drawn around y = 0.
                sw.WriteLine("0,0");
                sw.WriteLine("0," + Ldb.ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine("_spline");
                sw.WriteLine("0,0");

                // S accumulates hb from hb[11] down. For I = 12 the point is (hb[11], Lnb[10]),
                // and for I = 2 it is (S, Lnb[0]). The final hb[0] step lands on y = 0.
                for (int I = Ndel - 12; I >= 2; I--)
                {
                    S = S + hb[I - 1];
                    sw.WriteLine(S.ToString("0.####", CultureInfo.InvariantCulture) + "," + Lnb[I - 2].ToString("0.####", CultureInfo.InvariantCulture));
                }

                S = S + hb[0];
                sw.WriteLine(S.ToString("0.####", CultureInfo.InvariantCulture) + ",0");
                sw.WriteLine();
                sw.WriteLine();
                sw.WriteLine();
                // The same curve mirrored to −Lnb completes the cutout outline.
                sw.WriteLine("_spline");
                sw.WriteLine("0,0");

                S = 0;

                for (int I = Ndel - 12; I >= 2; I--)
                {
                    S = S + hb[I - 1];
                    sw.WriteLine(S.ToString("0.####", CultureInfo.InvariantCulture) + "," + (-Lnb[I - 2]).ToString("0.####", CultureInfo.InvariantCulture));
                }

                S = S + hb[0];
                sw.WriteLine(S.ToString("0.####", CultureInfo.InvariantCulture) + ",0");
                sw.WriteLine();

                sw.WriteLine();
                sw.WriteLine();
                // The blank is Lb by Ldb, centred on y = 0 and shifted left by Kb, so the cutout
                // starts Kb from its left edge.
                sw.WriteLine("_rectang");
                sw.WriteLine((-Kb).ToString("0.####", CultureInfo.InvariantCulture) + "," + (-Ldb / 2).ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine((Lb - Kb).ToString("0.####", CultureInfo.InvariantCulture) + "," + (Ldb / 2).ToString("0.####", CultureInfo.InvariantCulture));
                sw.WriteLine("_zoom");
                sw.WriteLine("_all");

                sw.WriteLine("_osmode");
                sw.WriteLine(textBoxOsmode.Text);

                sw.Flush();
                sw.Close();
                fs.Close();

                MessageBox.Show("Создан файл для построения разверток в Автокаде:" +
                    "\n" + Nfile + "\nв той же папке, где находится файл программы.");
            }
        }


        private void butTxt_Click(object sender, EventArgs e)
        {
            TxtFile();
        }



        /// <summary>
        /// Writes a plain-text report with inputs and results, unless the file already exists.
        /// Numbers use the current culture here.
        /// </summary>
        void TxtFile()
        {
            string Nfile = "Расчет Тройник NRJYCG_" + Dta + "x" + Sa + "x" + Dtb + "x" + Sb + "x" + X + "x" + Y + "x" + 
                Beta * 180 / Math.PI + ".txt";
            string NFile = "\\" + Nfile;

            if (File.Exists(Application.StartupPath + NFile))
            {
                MessageBox.Show("Файл с результатами расчета существует в той же папке,"
                  + "\nгде находится файл программы.");
            }
            else
            {
                string curPath = Application.StartupPath + NFile;
                FileStream fs = new FileStream(curPath, FileMode.OpenOrCreate, FileAccess.Write);
                fs.SetLength(0);
                StreamWriter sw = new StreamWriter(fs);

                sw.WriteLine("Результаты расчета");
                sw.WriteLine(NameProgr);
                // The timestamp uses the local long date and short time formats.
                sw.WriteLine("(расчет проведен " + DateTime.Now.ToLongDateString() + " в " + DateTime.Now.ToShortTimeString() + ").");
                sw.WriteLine("Все данные в мм, кроме оговоренных дополнительно.");
                sw.WriteLine();
                sw.WriteLine("   Исходные данные:");
                sw.WriteLine();
                sw.WriteLine("Деталь 1:");
                sw.WriteLine("Dta=" + Dta.ToString("0.####") + "  Dfa=" + Dfa.ToString("0.####") +
		                 "  Ga=" + Ga.ToString("0.####") + "  Ha=" + Ha.ToString("0.####") +
		                 "  Sa=" + Sa.ToString("0.####"));
                sw.WriteLine();
                sw.WriteLine("Деталь 2:");
                sw.WriteLine("Dtb=" + Dtb.ToString("0.####") + "  Dfb=" + Dfb.ToString("0.####") +
                             "  Gb=" + Gb.ToString("0.####") + "  Hb=" + Hb.ToString("0.####") +
                             "  Sb=" + Sb.ToString("0.####"));
                sw.WriteLine();
                sw.WriteLine("Общие данные:");
                sw.WriteLine("X=" + X.ToString("0.####") + "  Y=" + Y.ToString("0.####") +
                             "  Beta=" + Beta * 180 / Math.PI + ", градусы");
                sw.WriteLine();
                sw.WriteLine("   Расчетные данные:");
                sw.WriteLine();
                sw.WriteLine("Деталь 1:");
                sw.WriteLine("Na=" + Na.ToString("0.##") + "  Lda=" + Lda.ToString("0.##"));
                sw.WriteLine();

                for (int I = 0; I <= Ndel / 2; I++)
                {
                    sw.WriteLine("h" + (I + 1) + "a= " + ha[I].ToString("0.##"));
                }

                sw.WriteLine();
                sw.WriteLine("Заготовка: " + haMax.ToString("0.##") + "х" + Lda.ToString("0.##") + "=" + 
                             Fzag1.ToString("0.####") + " (кв.м)");
                sw.WriteLine("Деталь: полная поверхность " + Fdet1.ToString("0.####") + " кв.м;  вес " + 
                             Mdet1.ToString("0.####") + " кг.");
                sw.WriteLine();
                sw.WriteLine("Деталь 2:");
                sw.WriteLine("Kb=" + Kb.ToString("0.##"));
                sw.WriteLine();

                // hb is printed in reverse order, as in the list box.
                for (int I = Ndel - 12; I >= 1; I--)
                {
                    sw.WriteLine("h" + I + "b=  " + hb[I - 1].ToString("0.##"));
                }

                sw.WriteLine();

                for (int I = 0; I <= Ndel - 14; I++)
                {
                    sw.WriteLine("L" + (I + 1) + "b=" + Lnb[I].ToString("0.##"));
                }

                sw.WriteLine();
                sw.WriteLine("Ldb=" + Ldb.ToString("0.##") + "  Lb=" + Lb.ToString("0.##"));
                sw.WriteLine();
                sw.WriteLine("Заготовка: " + Ldb.ToString("0.##") + "х" + Lb.ToString("0.##") + "=" +
                             Fzag2.ToString("0.####") + " (кв.м)");
                sw.WriteLine("Деталь: полная поверхность " + Fdet2.ToString("0.####") + " кв.м;  вес " +
                             Mdet2.ToString("0.####") + " кг.");
                sw.WriteLine();
                sw.WriteLine("Сборка:");
                sw.WriteLine("полная поверхность " + (Fdet1 + Fdet2).ToString("0.####") + " кв.м;  вес " +
                             (Mdet1 + Mdet2).ToString("0.####") + " кг.");
                sw.WriteLine();
                sw.WriteLine("Надеюсь, Вы довольны результатами работы программы. Успехов!");
                sw.WriteLine();

                sw.Flush();
                sw.Close();
                fs.Close();

                MessageBox.Show("Создан файл с результатами расчета:" +
                    "\n" + Nfile + "\nв той же папке, где находится файл программы.");
            }
        }


        /// <summary>
        /// Shows a fixed notice. It also tells the user that clicking the picture writes the
        /// description file.
        /// </summary>
        private void butAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Программа \n" + NameProgr + 
                ".\nРазработчик: Иван Петров (ivan.petrov@mail.example)." +
                "\nВсе права на программу принадлежат разработчику." +
                "\nПрограмма бесплатная. Продажа или получение материального" +
                "\nвознаграждения за распространение программы запрещены." +
                "\nРезультаты работы программы разрешены для коммерческого" +
                "\nиспользования." +
                "\nРазработчик постарался сделать все от него зависящее," +
                "\nчтобы программа работала правильно и корректно. Но имея" +
                "\nв виду возможные человеческие и технические ошибки," +
                "\nразработчик не несет материальной или иной другой ответ-" +
                "\nственности за прямой или косвенный ущерб, нанесенный" +
                "\nиспользованием данной программы." +
                "\n" +
                "\nВНИМАНИЕ!  Вы можете создать файл описания программы," +
                "\nщелкнув (click) по изображению узла или детали." +
                "\nФайл появится в той же папке, где расположена программа." +
                "\nПриятной работы!");
        }

        
        /// <summary>
        /// Shows a closing message after the form has closed.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            MessageBox.Show("Надеюсь, Вы довольны результатами работы программы. Успехов!");
        }

    }
}
