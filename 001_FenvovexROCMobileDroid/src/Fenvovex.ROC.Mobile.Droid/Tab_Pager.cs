/*
 * Supplies the pages of a tabbed view pager: positions 0, 1 and 2 create new Calculate, Convert
 * and Size fragments, and the page count is whatever the constructor was given.
 */
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Android.Content;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class Tab_Pager : Android.Support.V4.App.FragmentStatePagerAdapter
    {
        int tabCount;

        public Tab_Pager(FragmentManager fm, int tabCount) : base(fm)
        {
            this.tabCount = tabCount;
        }

        public override
            Android.Support.V4.App.Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return new Tab_Calculate();
                case 1:
                    return new Tab_Convert();
                case 2:
                    return new Tab_Size();
                default:
                    // Any position past 2 yields null, so a tabCount above 3 would ask for pages
                    // that do not exist.
                    return null;
            }
        }
        public override int Count { get { return tabCount; } }
    }

    
}
