/*
 * Value type holding a view center, a view rate, a flag and a tag. Clear marks it unset with
 * ViewRate -1 and SetFrg false, and Copy overwrites every field from another instance.
 */
using System.Drawing;

namespace QuaveLio
{
    public struct ViewPoint
    {
        public Point Center;
        public int ViewRate;

        public bool SetFrg;
        public string TagName;

        public void Copy(ViewPoint other)
        {
            Center.X =  other.Center.X;
            Center.Y = other.Center.Y;
            ViewRate = other.ViewRate;
            SetFrg = other.SetFrg;
            TagName = other.TagName;
        }

        public void Clear()
        {
            Center.X = 0;
            Center.Y = 0;
            ViewRate = -1;
            SetFrg = false;
            TagName = string.Empty;
        }
    }
}
