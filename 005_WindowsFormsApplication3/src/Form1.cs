/*
 * Loads the question categories into the lookup editor and handles two buttons. The first button
 * deletes the chosen category along with the test, question, group and factor rows tied to it,
 * using one entity context. The second button draws a sample N/E chart into the picture box. The
 * two static drawing methods return a new Bitmap sized to the given width and height. They map a 0
 * to 120 score range onto whole-pixel steps found by integer division.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace WindowsFormsApplication3
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            using (HeartDiagnosisEntities ent = new HeartDiagnosisEntities())
            {
                // ToList runs the query while the context is still open, so the editor keeps an
                // in-memory list after the using block disposes the context. ValueMember "Id"
                // makes EditValue hold the chosen row's Id.
                lookUpEdit1.Properties.DataSource = ent.QuestionCategory.ToList();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (HeartDiagnosisEntities ent = new HeartDiagnosisEntities())
            {
                // EditValue is null until a category is chosen, and nothing is deleted then. The
                // Id comparison also needs the key to come in as a string.
                if (lookUpEdit1.EditValue == null) return;
                string id = lookUpEdit1.EditValue.ToString();
                // The category row is fetched so that its Id can drive the dependent-row queries
                // below.
                var category = ent.QuestionCategory.FirstOrDefault(p => p.Id.Equals(id));
                // Patient tests in this category are marked for deletion after their TestResult
                // rows, so dependents are removed before the rows they point at.
                foreach (var item in ent.TestOfPatient.Where(p=>p.QuestionCategory.Equals(category.Id)))
                {
                    foreach (var r in ent.TestResult.Where(p => p.PatientTest.Equals(item.Id)))
                    {
                        ent.DeleteObject(r);
                    }
                    ent.DeleteObject(item);
                }
                // Questions are handled the same way: their QuestionChose rows are marked first,
                // then the question itself.
                foreach (var item in ent.Question.Where(p => p.QuestionCategory.Equals(category.Id)))
                {
                    foreach (var qc in ent.QuestionChose.Where(p => p.Question.Equals(item.Id)))
                    {
                        ent.DeleteObject(qc);
                    }
                    ent.DeleteObject(item);
                }
                foreach (var item in ent.QuestionGroup.Where(p => p.QuestionCategory.Equals(category.Id)))
                {
                    ent.DeleteObject(item);
                }
                // FirstOrDefault removes only the first TestFactor row for the category, not every
                // matching row.
                var factor = ent.TestFactor.FirstOrDefault(p => p.QuestionCategory.Equals(category.Id));
                ent.DeleteObject(factor);
                ent.DeleteObject(category);
                // DeleteObject only marks rows in the context, so nothing reaches the database
                // until this single SaveChanges.
                ent.SaveChanges();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Uses fixed scores of 50 and 45 at the picture box's size. At 626x461 the marker
            // lands at pixel (280, 260), as traced in GetNEImage.
            pictureEdit1.Image = GetNEImage(pictureEdit1.Width,pictureEdit1.Height,50,45);
        }

        public static Image GetNEImage(int width, int height,int nScore,int eScore){

            Bitmap img = new Bitmap(width, height);
            // Integer division gives whole pixels per score unit. For 461x626, scale1 = 406/120 =
            // 3 and scale2 = 506/120 = 4. A height under 175 or a width under 240 gives 0, and
            // that axis collapses.
            int scale1 =  (height-55)/120;
            int scale2 = (width - 120) / 120;
            int nX = nScore * scale2;
            int eY = eScore * scale1;

            // The plot area is 120 units on each side, so for 626x461 it is (80, 35, 480, 360). N
            // runs left to right, and E runs up from the bottom.
            Rectangle rect = new Rectangle(80,35,scale2*120,scale1*120);
            // The centre is N = 50 from the left and E = 50 from the bottom, since 70 units down
            // from the top is 50 up. For 626x461 that gives (280, 245).
            int centerX = rect.Left + 50 * scale2;
            int centerY = rect.Top + 70 * scale1;

            using (Graphics g = Graphics.FromImage(img))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.Clear(Color.White);
                Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);

                //绘制x相关
                g.DrawLine(Pens.Black, rect.Left, centerY, rect.Left + rect.Width, centerY);
                g.DrawLine(Pens.Black, rect.Left, centerY - 7 * scale1, rect.Left + rect.Width, centerY - 7 * scale1);
                g.DrawLine(Pens.Black, rect.Left, centerY + 7 * scale1, rect.Left + rect.Width, centerY + 7 * scale1);
                g.DrawLine(Pens.Gray, rect.Left, centerY - 12 * scale1, rect.Left + rect.Width, centerY - 12 * scale1);
                g.DrawLine(Pens.Gray, rect.Left, centerY + 12 * scale1, rect.Left + rect.Width, centerY + 12 * scale1);

                //绘制y相关
                g.DrawLine(Pens.Black, centerX, rect.Top, centerX, rect.Top + rect.Height);
                g.DrawLine(Pens.Black, centerX - 7 * scale2, rect.Top, centerX - 7 * scale2, rect.Top + rect.Height);
                g.DrawLine(Pens.Black, centerX + 7 * scale2, rect.Top, centerX + 7 * scale2, rect.Top + rect.Height);
                g.DrawLine(Pens.Gray, centerX - 12 * scale2, rect.Top, centerX - 12 * scale2, rect.Top + rect.Height);
                g.DrawLine(Pens.Gray, centerX + 12 * scale2, rect.Top, centerX + 12 * scale2, rect.Top + rect.Height);

                //绘制
                for (int i = 0; i <= 120; i++)
                {
                    // Ticks every 5 units give 25 marks per axis, each 12 pixels long across the
                    // centre lines. Vertical ticks count from the top, which is the same spacing
                    // as counting from the bottom.
                    if (i % 5 == 0)
                    {
                        g.DrawLine(Pens.Black, rect.Left + i * scale2, centerY - 6, rect.Left + i * scale2, centerY + 6);
                        g.DrawLine(Pens.Black, centerX - 6, rect.Top + i*scale1, centerX + 6, rect.Top + i*scale1);
                    }
                }

                g.DrawString("N量表 0", font, Brushes.Black, new Point(12,centerY-5));
                g.DrawString("120", font, Brushes.Black, new Point(rect.Left+rect.Width+5,centerY-5));

                // The text is measured so the two-line bottom label and the top "120" can be
                // centred on the vertical axis.
                SizeF size = g.MeasureString("  0 \nE量表",font);
                g.DrawString("  0 \nE量表",font,Brushes.Black,new Point((int)(centerX - size.Width/2),rect.Top+rect.Height+5));

                size = g.MeasureString("120", font);
                g.DrawString("120", font, Brushes.Black, new Point((int)(centerX - size.Width / 2), (int)(rect.Top - 5 - size.Height)));

                // The four quadrant labels sit 10 units in from the top or bottom edge. The
                // right-hand ones start 15 units right of the centre.
                g.DrawString("多血质倾向（外向，情绪稳定）", font, Brushes.Black, new Point(12,rect.Top+(10*scale1+5)));
                g.DrawString("胆汁质倾向（外向，情绪不稳定）", font, Brushes.Black, new Point(centerX+15*scale2,rect.Top + (10 * scale1+5)));
                g.DrawString("粘液质倾向（内向，情绪稳定）", font, Brushes.Black, new Point(12, rect.Top + rect.Height - (10 * scale1+5)));
                g.DrawString("抑郁质倾向（内向，情绪不稳定）", font, Brushes.Black, new Point(centerX + 15 * scale2, rect.Top + rect.Height - (10 * scale1+5)));


                // The diamond is 10 pixels wide, centred at nX from the left and eY up from the
                // bottom. With 50 and 45 at scale 4 and 3 it is centred at (280, 260).
                g.FillPolygon(Brushes.Black, new Point[] { 
                   new Point(rect.Left + nX - 5, rect.Top+rect.Height-eY),
                   new Point(rect.Left + nX,rect.Top+rect.Height-eY - 5),
                   new Point(rect.Left +nX+5,rect.Top+rect.Height-eY),
                    new Point(rect.Left + nX,rect.Top+rect.Height-eY+5)});
            }

            

            return img;


        }

        public static Image GetFiveImage(int width,int height,Dictionary<string,double> scores)
        {
            Bitmap img = new Bitmap(width, height);
            int scale1 = (height - 55) / 120;
            // Dividing by Count + 1 leaves one empty column step, so key i sits at step i + 1.
            // With width 626 and 4 scores, the step is 548/5 = 109 and the frame is 545 wide from
            // x = 38. An empty dictionary draws only the frame and scale.
            int scale2 = (width - 78) / (scores.Count+1);
            Rectangle rect = new Rectangle(38,35,scale2*(scores.Count+1),scale1*120);
            using (Graphics g = Graphics.FromImage(img))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    // A dictionary's Keys and Values enumerate in the same order, so index i pairs
                    // each label with its score.
                    string[] keys = scores.Keys.ToArray();
                    double[] values = scores.Values.ToArray();
                    Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Bold);
                    g.DrawRectangle(new Pen(Color.Black,1),rect);
                    for (int i = 0; i <= 120; i++)
                    {
                        if (i % 10 == 0)
                        {
                            // Labels every 10 units go on both sides. PadLeft(3) right-aligns the
                            // left-hand numbers, and the -5 lifts the text onto its line.
                            g.DrawString(i.ToString().PadLeft(3, ' '), font, Brushes.Black, new Point(12, rect.Top + rect.Height - (i * scale1+5)));
                            g.DrawString(i.ToString(), font, Brushes.Black, new Point(rect.Left + rect.Width, rect.Top + rect.Height - (i * scale1 + 5)));
                            g.DrawLine(new Pen(Color.Black,1),rect.Left, rect.Top + rect.Height - i * scale1, rect.Left + 5, rect.Top + rect.Height - i * scale1);
                            g.DrawLine(new Pen(Color.Black,1), rect.Left+rect.Width-5, rect.Top + rect.Height - i * scale1, rect.Left + rect.Width, rect.Top + rect.Height - i * scale1);
                        }
                        // Thick lines mark 45, 50 and 55, and dashed lines mark 39 and 61, across
                        // the full frame width.
                        if (i == 45 || i == 50 || i == 55)
                        {
                            g.DrawLine(new Pen(Color.Black,2), rect.Left, rect.Top + rect.Height - i * scale1, rect.Left + rect.Width, rect.Top + rect.Height - i * scale1);
                        }
                        else if (i == 39 || i == 61)
                        {
                            g.DrawLine(new Pen(Color.Black) { DashPattern = new float[] { 2, 2, 2, 2 } }, rect.Left, rect.Top + rect.Height - i * scale1, rect.Left + rect.Width, rect.Top + rect.Height - i * scale1);
                        }
                    }

                    Point[] points = new Point[values.Length];
                    for (int i = 0; i < keys.Length; i++)
                    {
                         int x = rect.Left+(i+1)*scale2;
                         // The score is multiplied before the int cast, so 52.5 at scale1 = 3
                         // becomes 157 pixels above the bottom. Scores above 120 land above the
                         // frame.
                         int y = rect.Top + rect.Height - (int)(values[i]*scale1);
                        
                        SizeF size = g.MeasureString(keys[i],font);
                        g.DrawLine(Pens.Black,x,rect.Top,x,rect.Top+rect.Height);
                        g.DrawString(keys[i],font,Brushes.Black,new Point(x-(int)(size.Width/2),rect.Top+rect.Height));
                        g.FillPolygon(Brushes.Black,new Point[]{new Point(x-5,y),new Point(x,y-5),new Point(x+5,y),new Point(x,y+5)});
                        // Because j stops below 120, each column gets short ticks at 0 through 110
                        // only.
                        for (int j = 0; j < 120; j++)
                        {
                            if (j % 10 == 0)
                            {
                                g.DrawLine(new Pen(Color.Black,1),x-5,rect.Top+rect.Height-j*scale1,x+5,rect.Top+rect.Height-j*scale1);
                            }
                        }

                        points[i] = new Point(x,y);
                    }


                }
            }



            return img;
        }
    }
}
