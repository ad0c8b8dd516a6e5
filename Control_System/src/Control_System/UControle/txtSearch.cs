using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

public class txtSearch : TextBox
{
    private ListBox lb = new ListBox();
    private int getFrom = 0;
    private Prodecut_cls Prodecut_CLS = new Prodecut_cls();
    public txtSearch()

    {
    }

    /// <summary>(sender, the picked products); the list is null when the pick was cancelled with Escape.</summary>
    public delegate void ProductSelected(object sender, List<Control_System.ProductSearch> lst);

    /// <summary>Raised when a product is picked from the list with Enter.</summary>
    public event ProductSelected AfteSelected;

    /// <summary>Runs the search again, so the list shows products added or changed since it was filled.</summary>
    public void LoadData()
    {
        lb.DataSource = Prodecut_CLS.Search_Prodecuts(this.Text, true);
        lb.DisplayMember = "ProdecutName";
    }

    // The list is shown under the box, in the box's parent, once the box has one.
    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);
        if (Parent != null && lb.Parent == null)
            AddListBoxSearch();
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
        HideListLater();
    }

    // The list is hidden once focus has settled on something other than the box and the list.
    private void HideListLater()
    {
        if (IsHandleCreated)
            BeginInvoke(new Action(() => { if (!Focused && !lb.Focused) lb.Visible = false; }));
    }

    protected override void OnTextChanged(EventArgs e)
    {
        // Enter or Escape in the list sets getFrom to 1 while it copies the list's text into the
        // box, so that text change skips its search.
        if (getFrom == 1)
        {
            getFrom = 0;
            base.OnTextChanged(e);
            return;
        }

        // Blank or whitespace-only text hides the list and drops its data source instead of
        // running a search.
        if (this.Text.Trim() == "")
        {
            lb.Visible = false;
            lb.DataSource = null;
        }
        else
        {
            lb.Visible = true;

            lb.DataSource = Prodecut_CLS.Search_Prodecuts(this.Text, true);
            lb.DisplayMember = "ProdecutName";
            this.Focus();
            // Sends End so the caret sits after the typed text once focus comes back to the box.
            SendKeys.Send("{End}");
        }

        // TextChanged subscribers learn of every change, a cleared box too.
        base.OnTextChanged(e);

    }

    private void AddListBoxSearch()
    {
        lb.Name = "lb";
        lb.Width = this.Width;
        lb.Height = 200;
        lb.Location = new System.Drawing.Point(this.Location.X, this.Bottom + 5);
        this.Parent.Controls.Add(lb);
        lb.Visible = false;
        lb.BringToFront();
        lb.SelectedIndexChanged += Lb_SelectedIndexChanged;
        lb.KeyDown += Lb_KeyDown;
        lb.Leave += (s, e) => HideListLater();
    }

    private void Lb_KeyDown(object sender, KeyEventArgs e)
    {

        // Enter and Escape both copy the list's current text into the box and hide the list.
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
        {
            lb.Visible = false;
            getFrom = 1;
            this.Text = lb.Text;
            getFrom = 0;
            this.Focus();
            DataRowView r = lb.SelectedItem as DataRowView;
            if (AfteSelected != null)
                AfteSelected(this, e.KeyCode == Keys.Escape || r == null ? null : new List<Control_System.ProductSearch> { new Control_System.ProductSearch
                {
                    Id = Convert.ToInt32(r["ProdecutID"]), ProdcutName = r["ProdecutName"].ToString(), UnitType = "1", Vat = r["Vat"],
                    FiestUnit = r["FiestUnit"].ToString(), FiestUnitFactor = r["FiestUnitFactor"].ToString(),
                    FiestUnitOperating = r["FiestUnitOperating"].ToString(), FiestUnitPrice1 = r["FiestUnitPrice1"].ToString()
                } });
        }
    }

    private void Lb_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lb.Focus())
        {
        }

       
    }
}

namespace Control_System.UControle
{
    /// <summary>The product search box of the invoice screens (always named txtSearch on them).</summary>
    public class txtProduct : txtSearch
    {
    }
}
