/*
 * Colours the offer/acceptance grid by how many players fall in each cell rather than by score. It
 * reuses the base class's bucketing in computeScores and swaps in count-based getValue,
 * getMaxValue and getMinValue, so create3DGraph on this drawer exports counts.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace UltimatumGame
{
    class CountsDrawer:Drawer
    {
        protected Color lowNumberColor = Color.Gold, highNumberColor = Color.Blue;
        public CountsDrawer(PictureBox pic, GameMaster gm, int granularity) : base(pic, gm, granularity)
        {
        }

        public override double getValue(int x, int y)
        {
            return countInBucket[x, y];

        }

        public override double getMaxValue()
        {
            return maxCount;
        }

        public override double getMinValue()
        {
            return 0;
        }

        /// <summary>
        /// Interpolates from gold at count 0 to blue at maxCount in integer arithmetic, multiplying
        /// before dividing; e.g. maxCount 4 and number 2 give red -510/4 = -127 + 255 = 128, green
        /// 108, blue 127. Empty cells are light grey, and the maxCount check avoids dividing by
        /// zero.
        /// </summary>
        protected Color getColorNumbers(int number)
        {
            int lowNumber = 0;
            if (number <= 0)
                return Color.LightGray;
            if (maxCount == lowNumber)
                return lowNumberColor;

            int red = (int)((highNumberColor.R - lowNumberColor.R) * (number - lowNumber) / (maxCount - lowNumber) + lowNumberColor.R);
            int blue = (int)((highNumberColor.B - lowNumberColor.B) * (number - lowNumber) / (maxCount - lowNumber) + lowNumberColor.B);
            int green = (int)((highNumberColor.G - lowNumberColor.G) * (number - lowNumber) / (maxCount - lowNumber) + lowNumberColor.G);

            return Color.FromArgb(red, green, blue);
        }

        public override void draw()
        {
            bucketSize = Math.Min(sizeX / (granularity + 1), sizeY / (granularity));
            g.Clear(Color.White);

            computeScores();
            for (int x = 0; x < granularity; x++)
                for (int y = 0; y < granularity; y++)
                {
                    // Only the count label is drawn here, with no grid lines, unlike the base
                    // draw.
                    using (SolidBrush brush = new SolidBrush(this.getColorNumbers((int)this.getValue(x, y))))
                        g.FillRectangle(brush, x * bucketSize, y * bucketSize, bucketSize, bucketSize);

                    g.DrawString(countInBucket[x, y].ToString(), labelFont, Brushes.Black, x * bucketSize, y * bucketSize);
                }
            screen.Refresh();
        }
    }
}
