using System.Data;
using System.Windows.Forms;
using sdr_forms.dll;
using Xunit;

namespace Tests
{
	public class GridSearchTests
	{
		// A Sel form's search box: typing a prefix completes the box to the first match, selects
		// the completed tail, and selects and scrolls to the matching grid row.
		[Fact]
		public void TypedPrefixCompletesBoxAndSelectsRow()
		{
			var ds = new DataSet();
			DataTable dt = ds.Tables.Add("State");
			dt.Columns.Add("StateID", typeof(int));
			dt.Columns.Add("State", typeof(string));
			string[] names = { "Alabama", "Alaska", "Arizona", "Florida", "Georgia", "Idaho", "Ohio", "Texas", "Utah" };
			for (int i = 0; i < names.Length; i++) dt.Rows.Add(i + 1, names[i]);
			var dv = new DataView(dt);
			dv.Sort = "[State],[StateID]";
			var form = new Form();
			var dgv = new DataGridView();
			var tb = new TextBox();
			form.Controls.Add(dgv);
			form.Controls.Add(tb);
			form.Show();
			dgv.DataSource = dv;
			var forms = new cSDRForms(false);
			int iLen = 0;
			bool Del = false, skip = false;

			tb.Text = "te";
			int row = forms.Search(ds, dv, dgv, tb, ref iLen, ref Del, ref skip);

			Assert.Equal(7, row);
			Assert.Equal("Texas", tb.Text);
			Assert.Equal("xas", tb.SelectedText);
			Assert.True(dgv.Rows[7].Selected);
			Assert.True(skip);

			// A key that erases (Delete/Back) must not search or complete again.
			skip = false;
			tb.Text = "t";
			forms.TextBoxSearchKeyDown(new KeyEventArgs(Keys.Back), ref Del);
			Assert.Equal(0, forms.Search(ds, dv, dgv, tb, ref iLen, ref Del, ref skip));
			Assert.Equal("t", tb.Text);
			form.Dispose();
		}

		// A bracket typed into a filtering search box is text to match, as in a part's title.
		[Fact]
		public void TypedBracketFiltersOnTheBracket()
		{
			var dt = new DataTable("Part");
			dt.Columns.Add("Title", typeof(string));
			foreach (string t in new[] { "Oil filter", "Wiper blade [18 in]", "Wiper blade [22 in]" }) dt.Rows.Add(t);
			var dv = new DataView(dt);
			dv.Sort = "[Title]";
			var form = new Form();
			var dgv = new DataGridView();
			var tb = new TextBox();
			form.Controls.Add(dgv);
			form.Controls.Add(tb);
			form.Show();
			dgv.DataSource = dv;
			int iLen = 0;
			bool Del = false, skip = false;

			tb.Text = "Wiper blade [2";
			new cSDRForms(false).FilterSearch(dv, dgv, 0, tb, ref iLen, ref Del, ref skip);
			Assert.Equal(1, dv.Count);
			Assert.Equal("Wiper blade [22 in]", tb.Text);
			form.Dispose();
		}
	}
}
