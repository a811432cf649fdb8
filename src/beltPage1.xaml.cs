/*
 * Belt-drive input page: it labels the unit texts with the units chosen on secondPage and hands
 * its twelve boxes and labels to jointPage1, which refills them and runs the "BeltDrive" sizing on
 * Calculate.
 */
using System.Windows.Controls;

namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for beltPage1.xaml: the application data of a timing-belt axis.
    /// </summary>
    public partial class beltPage1 : jointPage1
    {
        public beltPage1(string[] mv, int si, string rs, string[] dm, string dim, string weight)
            : base("BeltDrive", mv, si, rs, dm, dim, weight)
        {
            InitializeComponent();
            // These labels match motorSizing's BeltDrive conversions: boxes 0, 1 and 3 are masses,
            // box 2 is the pulley diameter and box 5 is a speed.
            tbUnit0.Text = rdWeight;
            tbUnit1.Text = rdWeight;
            tbUnit2.Text = rdDim;
            tbUnit3.Text = rdWeight;
            tbUnit5.Text = rdDim + "/s";
            // BeltDrive reads its four move times from boxes 8 to 11, so all twelve boxes are
            // passed.
            boxesFunc(new[] { tbInput0, tbInput1, tbInput2, tbInput3, tbInput4, tbInput5, tbInput6, tbInput7, tbInput8, tbInput9, tbInput10, tbInput11 },
                new[] { tbDetail0, tbDetail1, tbDetail2, tbDetail3, tbDetail4, tbDetail5, tbDetail6, tbDetail7, tbDetail8, tbDetail9, tbDetail10, tbDetail11 },
                new[] { tbUnit0, tbUnit1, tbUnit2, tbUnit3, tbUnit4, tbUnit5, tbUnit6, tbUnit7, tbUnit8, tbUnit9, tbUnit10, tbUnit11 });
        }

        protected override Page resultPageFunc(string[] outParameters, string[] appInfo, string[] inpDetails, string[] inpValue, string[] inpUnit, string testStatus)
        {
            return new beltPage2(motorValues, pageDataMemory, outParameters, appInfo, selectedIdx, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
        }
    }
}
