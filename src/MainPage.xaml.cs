/*
 * Animates a field of falling images on a page: forty images drift down the canvas in a loop, and
 * ten more sit at a fixed starting spot. The constructor seeds each image's position, puts every
 * image above the top edge and starts a timer. On each tick, the timer handler steps every falling
 * image down by one pixel through OffsetY and writes the arrays into the images' Canvas.Left and
 * Canvas.Top. The arrays are the only position state; the images just mirror them once per tick.
 */
namespace PhoneApp1
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;

    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Index i in offSetX and offSetY belongs to the image named "Paddle" + (i + 1), so these
        /// arrays must stay as long as Paddle1 to Paddle40.
        /// </summary>
        double[] offSetX = new double[40];
        double[] offSetY = new double[40];
        /// <summary>
        /// Index i here belongs to "Paddle" + (41 + i), which covers Paddle41 to Paddle50.
        /// </summary>
        double[] fapelyhekX = new double[10];
        double[] fapelyhekY = new double[10];
        bool move;
        double dragOffsetX, dragOffsetY;
        bool moving = false;
        double baljobb;
        /// <summary>
        /// A DispatcherTimer ticks on the UI thread, so timer_Tick can set image properties
        /// directly.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
        System.Windows.Controls.Image image = new System.Windows.Controls.Image();
        Random rnd;
        int masodperc;
        int hoemberido;
        
        // Constructor
        public MainPage()
        {
            InitializeComponent();
            masodperc = 0;
            hoemberido = 0;
            baljobb = 0;
            // 33 ms gives about 30 ticks a second, so at one pixel per tick an image falls about
            // 30 pixels a second.
            timer.Interval = TimeSpan.FromMilliseconds(33);
            timer.Tick += new EventHandler(timer_Tick);
            rnd = new Random();
            for (int i = 0; i < offSetX.Length; i++)
            {
                // Random.Next(0, 480) excludes its upper bound, so x falls in 0 to 479.
                offSetX[i] = rnd.Next(0, 480);
                offSetY[i] = -100;
            }
            // Every one of the ten images starts at the same point, x 200 and y -100.
            for (int i = 0; i < fapelyhekX.Length; i++)
            {
                move = false;
                fapelyhekX[i] = 200;
                fapelyhekY[i] = -100;
            }
            // The Top values put each image above the canvas until the first tick. Left is first
            // set in timer_Tick.
            Paddle1.SetValue(Canvas.TopProperty, offSetY[0]);
            Paddle2.SetValue(Canvas.TopProperty, offSetY[1]);
            Paddle3.SetValue(Canvas.TopProperty, offSetY[2]);
            Paddle4.SetValue(Canvas.TopProperty, offSetY[3]);
            Paddle5.SetValue(Canvas.TopProperty, offSetY[4]);
            Paddle6.SetValue(Canvas.TopProperty, offSetY[5]);
            Paddle7.SetValue(Canvas.TopProperty, offSetY[6]);
            Paddle8.SetValue(Canvas.TopProperty, offSetY[7]);
            Paddle9.SetValue(Canvas.TopProperty, offSetY[8]);
            Paddle10.SetValue(Canvas.TopProperty, offSetY[9]);
            Paddle11.SetValue(Canvas.TopProperty, offSetY[10]);
            Paddle12.SetValue(Canvas.TopProperty, offSetY[11]);
            Paddle13.SetValue(Canvas.TopProperty, offSetY[12]);
            Paddle14.SetValue(Canvas.TopProperty, offSetY[13]);
            Paddle15.SetValue(Canvas.TopProperty, offSetY[14]);
            Paddle16.SetValue(Canvas.TopProperty, offSetY[15]);
            Paddle17.SetValue(Canvas.TopProperty, offSetY[16]);
            Paddle18.SetValue(Canvas.TopProperty, offSetY[17]);
            Paddle19.SetValue(Canvas.TopProperty, offSetY[18]);
            Paddle20.SetValue(Canvas.TopProperty, offSetY[19]);
            Paddle21.SetValue(Canvas.TopProperty, offSetY[20]);
            Paddle22.SetValue(Canvas.TopProperty, offSetY[21]);
            Paddle23.SetValue(Canvas.TopProperty, offSetY[22]);
            Paddle24.SetValue(Canvas.TopProperty, offSetY[23]);
            Paddle25.SetValue(Canvas.TopProperty, offSetY[24]);
            Paddle26.SetValue(Canvas.TopProperty, offSetY[25]);
            Paddle27.SetValue(Canvas.TopProperty, offSetY[26]);
            Paddle28.SetValue(Canvas.TopProperty, offSetY[27]);
            Paddle29.SetValue(Canvas.TopProperty, offSetY[28]);
            Paddle30.SetValue(Canvas.TopProperty, offSetY[29]);
            Paddle31.SetValue(Canvas.TopProperty, offSetY[30]);
            Paddle32.SetValue(Canvas.TopProperty, offSetY[31]);
            Paddle33.SetValue(Canvas.TopProperty, offSetY[32]);
            Paddle34.SetValue(Canvas.TopProperty, offSetY[33]);
            Paddle35.SetValue(Canvas.TopProperty, offSetY[34]);
            Paddle36.SetValue(Canvas.TopProperty, offSetY[35]);
            Paddle37.SetValue(Canvas.TopProperty, offSetY[36]);
            Paddle38.SetValue(Canvas.TopProperty, offSetY[37]);
            Paddle39.SetValue(Canvas.TopProperty, offSetY[38]);
            Paddle40.SetValue(Canvas.TopProperty, offSetY[39]);
            Paddle41.SetValue(Canvas.TopProperty, fapelyhekY[0]);
            Paddle42.SetValue(Canvas.TopProperty, fapelyhekY[1]);
            Paddle43.SetValue(Canvas.TopProperty, fapelyhekY[2]);
            Paddle44.SetValue(Canvas.TopProperty, fapelyhekY[3]);
            Paddle45.SetValue(Canvas.TopProperty, fapelyhekY[4]);
            Paddle46.SetValue(Canvas.TopProperty, fapelyhekY[5]);
            Paddle47.SetValue(Canvas.TopProperty, fapelyhekY[6]);
            Paddle48.SetValue(Canvas.TopProperty, fapelyhekY[7]);
            Paddle49.SetValue(Canvas.TopProperty, fapelyhekY[8]);
            Paddle50.SetValue(Canvas.TopProperty, fapelyhekY[9]);
            // The timer starts last, so the first tick sees arrays that are fully seeded.
            timer.Start();
        }
        /// <summary>
        /// Moves image i down by one pixel and wraps it to the top. From the starting -100, it
        /// takes 701 ticks to reach 601, which is past 600. The next tick resets it to 0, not -100,
        /// so each later cycle runs 0 to 601 in 602 ticks.
        /// </summary>
        public void OffsetY(int i)
        {
            if (offSetY[i] > 600) offSetY[i] = 0;
            else offSetY[i]+=1;
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < offSetY.Length; i++)
            {
                OffsetY(i);
                // The image is looked up by name on every tick. If no element has that name,
                // FindName returns null and SetValue throws a NullReferenceException.
                Image hopehely = (Image)FindName("Paddle" + (i + 1));
                hopehely.SetValue(Canvas.LeftProperty, offSetX[i]);
                hopehely.SetValue(Canvas.TopProperty, offSetY[i]);
            }
            // The move test sits in the loop condition, so the whole loop is skipped while move is
            // false.
            for (int i = 0; move && i < fapelyhekX.Length; i++)
            {
                Image fapelyhek = (Image)FindName("Paddle" + (41 + i));
                fapelyhek.SetValue(Canvas.LeftProperty, fapelyhekX[i]);
                fapelyhek.SetValue(Canvas.TopProperty, fapelyhekY[i]);
            }
        }
    }
}
