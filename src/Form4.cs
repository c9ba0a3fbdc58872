/*
 * Reads one medicine from the text boxes, checks it, and on Save hands a filled Medicin to
 * DAL_Medicin.medicin_Add before emptying every box. The constructor puts this form's tooltip in
 * the static Program.toolTip1, so a newer Form4 replaces the one an older form shared.
 */
using System;
using System.Windows.Forms;

namespace Update_Price
{
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
            Program.toolTip1 = toolTip1;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Whitespace-only names such as "  " count as empty, but a valid name is stored
            // untrimmed.
            if (txt_med_name.Text.Trim() == "")
            {
                Program.Set_Error(txt_med_name, "Enter the medicine name");
                return;
            }
            int number;
            // Only these five boxes are checked, so the int.Parse calls below cannot throw; an
            // empty box or "12.5" stops the save at the first failing box in array order.
            foreach (TextBox box in new TextBox[] { txt_com_id, txt_med_Sell_price, txt_med_buy_price, txt_med_unit2_num, txt_med_unit2_price })
            {
                if (!int.TryParse(box.Text, out number))
                {
                    Program.Set_Error(box, "Enter a whole number");
                    return;
                }
            }

            Medicin m = new Medicin();
            m.med_code = txt_med_code.Text;
            m.com_id = int.Parse(txt_com_id.Text);
            m.med_name = txt_med_name.Text;
            m.med_english = txt_med_english.Text;
            m.med_type = txt_med_type.Text;
            m.med_element = txt_med_element.Text;
            m.med_use = txt_med_use.Text;
            m.med_effect = txt_med_effect.Text;
            m.med_Sell_price = int.Parse(txt_med_Sell_price.Text);
            m.med_buy_price = int.Parse(txt_med_buy_price.Text);
            m.med_unit = txt_med_unit.Text;
            m.med_unit2 = txt_med_unit2.Text;
            m.med_unit2_num = int.Parse(txt_med_unit2_num.Text);
            m.med_unit2_price = int.Parse(txt_med_unit2_price.Text);
            DAL_Medicin.medicin_Add(m);

            // Runs only after medicin_Add returns, so if it throws, the typed values stay in the
            // boxes.
            foreach (Control control in Controls)
            {
                if (control is TextBox)
                    control.Text = "";
            }
        }
    }
}
