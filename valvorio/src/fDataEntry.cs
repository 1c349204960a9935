/*
 * Loads the region array once when the form opens, and fills the state and country combos from
 * their own arrays. Typing in the zip or city box starts an AutoSearch over candidates from the
 * region array, narrowed by the other fields. Leaving the city, state or zip box calls
 * UpdateRegInfo with that box's own mode value.
 */
using System;
using System.Windows.Forms;

namespace valvorio.dll {
  /// <summary>
  /// Address entry over the region list: a typed zip or city is completed from the list, and
  /// leaving a box fills the city, state and country that belong to it.
  /// </summary>
  public partial class fDataEntry : Form {
    private cValvoRio.Region[] reg = null;
    /// <summary>
    /// The skip flags stop the text that AutoSearch writes from starting another search inside
    /// TextChanged. The key-down helpers can also set them through ref. Each TextChanged clears its
    /// flag on exit.
    /// </summary>
    private bool skipZip = false;
    private bool skipCity = false;

    public fDataEntry() {
      InitializeComponent();
    }

    #region Form Event Handling

    private void cbState_Leave(object sender, EventArgs e) {
      AppServices.cValvoRio.UpdateRegInfo(tbCity, cbState, mtbZip, cbCountry, reg, 1);
    }

    private void fDataEntry_FormClosing(object sender, FormClosingEventArgs e) {
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }

    private void fDataEntry_Load(object sender, EventArgs e) {
      // The region array must be loaded before any leave or text handler runs, because they all
      // read reg.
      reg = AppServices.cValvoRio.GetRegionInfoArray(null, AppServices.regCnn.cnn, false, ref AppServices.err);

      AppServices.cState.PopStateCombo(cbState, AppServices.cState.GetStateArray(true, AppServices.regCnn.cnn, false, ref AppServices.err), true);
      AppServices.cCountry.PopCountryCombo(cbCountry, AppServices.cCountry.GetCountryArray(true, AppServices.regCnn.cnn, false, ref AppServices.err), 2);
    }

    private void mtbZip_KeyDown(object sender, KeyEventArgs e) {
      AppServices.cValvoRio.ZipKeyDown(mtbZip, e, ref skipZip);
    }

    private void mtbZip_Leave(object sender, EventArgs e) {
      AppServices.cValvoRio.UpdateRegInfo(tbCity, cbState, mtbZip, cbCountry, reg, 2);
    }

    private void mtbZip_TextChanged(object sender, EventArgs e) {
      // Empty text starts no search, so clearing the box does not trigger AutoSearch.
      if(!skipZip && mtbZip.Text.Length != 0) {
        skipZip = true;
        AppServices.sdr_forms.AutoSearch(mtbZip, AppServices.cZip.GetZipSpecArray(mtbZip, reg, tbCity.Text, cbState.Text));
      }
      skipZip = false;
    }

    private void tbCity_KeyDown(object sender, KeyEventArgs e) {
      AppServices.cValvoRio.CityKeyDown(tbCity, e, ref skipCity);
    }

    private void tbCity_Leave(object sender, EventArgs e) {
      AppServices.cValvoRio.UpdateRegInfo(tbCity, cbState, mtbZip, cbCountry, reg, 0);
    }

    private void tbCity_TextChanged(object sender, EventArgs e) {
      if(!skipCity && tbCity.Text.Length != 0) {
        skipCity = true;
        AppServices.sdr_forms.AutoSearch(tbCity, AppServices.cCity.GetCitySpecArray(tbCity, reg, cbState.Text, mtbZip.Text));
      }
      skipCity = false;
    }

    #endregion
  }
}
