/*
 * A text box for amounts: KeyPress lets through only digits, control keys and one dot, and
 * TextChanged rewrites the text with thousands separators and nDec decimals (2 unless SetDecimal
 * changes it), then puts the caret before the dot.
 */
using System;
using System.Windows.Forms;

namespace MiriZa
{
	class Naga_TextBoxNumber : TextBox
	{
		private int nDec = 2;
		public Naga_TextBoxNumber()
		{
			this.TextChanged += new EventHandler(this.Text1_TextChanged);
			this.KeyPress += new KeyPressEventHandler(this.Text_KeyPress);
		}
		public void SetDecimal(int ndec)
		{
			this.nDec = ndec;
		}
		
		private void Text_KeyPress(object sender, KeyPressEventArgs e) 
		{
			TextBox st = (TextBox)sender;

			int nDotFoundn = 0,sp = 0;
		
			if (st.Text.Length > 0)
			{
				for (int i=1;i<=st.Text.Length;i++)
				{
					if (st.Text.Substring(i-1,1) == ".")
					{
						nDotFoundn = 1;
						break;
					}
				}
			}

			if (nDotFoundn == 0)
			{
				if (char.IsNumber(e.KeyChar)==false && char.IsControl(e.KeyChar)==false && e.KeyChar != '.')
					e.Handled=true; 
			}
			else
			{
				if (char.IsNumber(e.KeyChar)==false && char.IsControl(e.KeyChar)==false)
					e.Handled=true; 
			}
		}

		private void Text1_TextChanged(object sender, System.EventArgs e) 
		{
			TextBox st = (TextBox)sender;

			// While the caret is past a dot followed by at most nDec characters, the decimals are
			// still being typed, so the text stays as typed.
			for (int i=1;i<=st.SelectionStart;i++)
			{
				if (st.Text.Substring(i-1,1) == "." && st.Text.Substring(i).Length <= this.nDec)
				{
					return;
				}
			}
            // A Tag of "0" turns the reformatting off.
            if (st.Tag != null)
            {
                if (st.Tag.ToString() == "0")
                    return;
            }
			string cField = st.Text;
			int st_select = st.SelectionStart;
			cField = cField.Replace(",","");
	
			decimal n;
			// With nDec 2, "12,345" becomes "12345" and then "12,345.00"; text that does not parse
			// is left unchanged.
			if (decimal.TryParse(cField,out  n))
			{
				cField = string.Format("{0:N" + this.nDec + "}",n);		
			
				if (this.nDec == 0)
				{
					st.Text = cField.Trim().Replace(".00","");
				}
				else
				{
					st.Text = cField.Trim();
				}
			}
			string[] cf;
			cf = st.Text.Split('.');
			// The caret goes just before the dot, at 6 in "12,345.00", so new digits join the
			// whole part; with no dot it goes to the end.
			if (cf.Length > 1)
			{
				if (cf.Length == 2)
				{
					st.SelectionStart = this.Text.Length - (cf[1].Length + 1);
				}
			}
			else 
			{
				st.SelectionStart = this.Text.Length;
			}
		}
		
	}
}
