using System;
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

    protected override void OnTextChanged(EventArgs e)
    {
        // A selection in the list sets getFrom to 1, so the next text change skips one search and
        // clears the flag.
        if (getFrom == 1)
        {
            getFrom = 0;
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
         
            // The base handler, and so any TextChanged subscribers, runs only when the text is not
            // blank.
            base.OnTextChanged(e);
        }


    }

    private void AddListBoxSearch()
    {
        lb.Name = "lb";
        lb.Width = this.Width;
        lb.Height = 200;
        lb.Location = new System.Drawing.Point(this.Location.X, this.Bottom + 5);
        this.Controls.Add(lb);
        lb.Visible = false;
        lb.BringToFront();
        lb.SelectedIndexChanged += Lb_SelectedIndexChanged;
        lb.KeyDown += Lb_KeyDown;
    }

    private void Lb_KeyDown(object sender, KeyEventArgs e)
    {

        // Enter and Escape both copy the list's current text into the box and hide the list.
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
        {
            lb.Visible = false;
            this.Text = lb.Text;
            this.Focus();
        }
    }

    private void Lb_SelectedIndexChanged(object sender, EventArgs e)
    {
        getFrom = 1;

        if (lb.Focus())
        {
        }

       
    }
}
