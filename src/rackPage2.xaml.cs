/*
 * Rack-and-pinion results page: jointPage2.showFunc copies the results into nine boxes and reads
 * back their names and units for the report, and Back rebuilds the input page from the same
 * arrays.
 */
using System.Windows.Controls;

namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for rackPage2.xaml: the sizing results of a rack and pinion axis.
    /// </summary>
    public partial class rackPage2 : jointPage2
    {
        public rackPage2(string[] mv, string[] dm, string[] op, string[] ai, int si, string rs, string dim, string weight, string[] inpD, string[] inpV, string[] inpU, string ts)
            : base(mv, dm, op, ai, si, rs, dim, weight, inpD, inpV, inpU, ts)
        {
            InitializeComponent();
            // Rack&Pinion fills slots 0 to 8; slot 8, the travel per motor revolution, is held in
            // inches, hence travelSlot 8.
            showFunc(new[] { tbParam0, tbParam1, tbParam2, tbParam3, tbParam4, tbParam5, tbParam6, tbParam7, tbParam8 },
                new[] { tbParamUnit0, tbParamUnit1, tbParamUnit2, tbParamUnit3, tbParamUnit4, tbParamUnit5, tbParamUnit6, tbParamUnit7, tbParamUnit8 },
                new[] { tbResult0, tbResult1, tbResult2, tbResult3, tbResult4, tbResult5, tbResult6, tbResult7, tbResult8 }, tbStatus, 8);
        }

        protected override Page inputPageFunc()
        {
            return new rackPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
        }
    }
}
