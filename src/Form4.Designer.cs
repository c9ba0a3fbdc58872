using System.Drawing;
using System.Windows.Forms;

namespace Update_Price
{
    partial class Form4
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.label1 = new Label();
            this.txt_med_code = new TextBox();
            this.label2 = new Label();
            this.txt_com_id = new TextBox();
            this.label3 = new Label();
            this.txt_med_name = new TextBox();
            this.label4 = new Label();
            this.txt_med_english = new TextBox();
            this.label5 = new Label();
            this.txt_med_type = new TextBox();
            this.label6 = new Label();
            this.txt_med_element = new TextBox();
            this.label7 = new Label();
            this.txt_med_use = new TextBox();
            this.label8 = new Label();
            this.txt_med_effect = new TextBox();
            this.label9 = new Label();
            this.txt_med_Sell_price = new TextBox();
            this.label10 = new Label();
            this.txt_med_buy_price = new TextBox();
            this.label11 = new Label();
            this.txt_med_unit = new TextBox();
            this.label12 = new Label();
            this.txt_med_unit2 = new TextBox();
            this.label13 = new Label();
            this.txt_med_unit2_num = new TextBox();
            this.label14 = new Label();
            this.txt_med_unit2_price = new TextBox();
            this.btn_save = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Code";
            this.txt_med_code.Location = new Point(110, 12);
            this.txt_med_code.Name = "txt_med_code";
            this.txt_med_code.Size = new Size(200, 20);
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Company id";
            this.txt_com_id.Location = new Point(110, 38);
            this.txt_com_id.Name = "txt_com_id";
            this.txt_com_id.Size = new Size(200, 20);
            this.label3.Location = new Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Name";
            this.txt_med_name.Location = new Point(110, 64);
            this.txt_med_name.Name = "txt_med_name";
            this.txt_med_name.Size = new Size(200, 20);
            this.label4.Location = new Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "English name";
            this.txt_med_english.Location = new Point(110, 90);
            this.txt_med_english.Name = "txt_med_english";
            this.txt_med_english.Size = new Size(200, 20);
            this.label5.Location = new Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Type";
            this.txt_med_type.Location = new Point(110, 116);
            this.txt_med_type.Name = "txt_med_type";
            this.txt_med_type.Size = new Size(200, 20);
            this.label6.Location = new Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Element";
            this.txt_med_element.Location = new Point(110, 142);
            this.txt_med_element.Name = "txt_med_element";
            this.txt_med_element.Size = new Size(200, 20);
            this.label7.Location = new Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "Use";
            this.txt_med_use.Location = new Point(110, 168);
            this.txt_med_use.Name = "txt_med_use";
            this.txt_med_use.Size = new Size(200, 20);
            this.label8.Location = new Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Text = "Effect";
            this.txt_med_effect.Location = new Point(110, 194);
            this.txt_med_effect.Name = "txt_med_effect";
            this.txt_med_effect.Size = new Size(200, 20);
            this.label9.Location = new Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Text = "Sell price";
            this.txt_med_Sell_price.Location = new Point(110, 220);
            this.txt_med_Sell_price.Name = "txt_med_Sell_price";
            this.txt_med_Sell_price.Size = new Size(200, 20);
            this.label10.Location = new Point(12, 249);
            this.label10.Name = "label10";
            this.label10.Text = "Buy price";
            this.txt_med_buy_price.Location = new Point(110, 246);
            this.txt_med_buy_price.Name = "txt_med_buy_price";
            this.txt_med_buy_price.Size = new Size(200, 20);
            this.label11.Location = new Point(12, 275);
            this.label11.Name = "label11";
            this.label11.Text = "Unit";
            this.txt_med_unit.Location = new Point(110, 272);
            this.txt_med_unit.Name = "txt_med_unit";
            this.txt_med_unit.Size = new Size(200, 20);
            this.label12.Location = new Point(12, 301);
            this.label12.Name = "label12";
            this.label12.Text = "Unit 2";
            this.txt_med_unit2.Location = new Point(110, 298);
            this.txt_med_unit2.Name = "txt_med_unit2";
            this.txt_med_unit2.Size = new Size(200, 20);
            this.label13.Location = new Point(12, 327);
            this.label13.Name = "label13";
            this.label13.Text = "Unit 2 count";
            this.txt_med_unit2_num.Location = new Point(110, 324);
            this.txt_med_unit2_num.Name = "txt_med_unit2_num";
            this.txt_med_unit2_num.Size = new Size(200, 20);
            this.label14.Location = new Point(12, 353);
            this.label14.Name = "label14";
            this.label14.Text = "Unit 2 price";
            this.txt_med_unit2_price.Location = new Point(110, 350);
            this.txt_med_unit2_price.Name = "txt_med_unit2_price";
            this.txt_med_unit2_price.Size = new Size(200, 20);
            this.btn_save.Location = new Point(110, 376);
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.ClientSize = new Size(324, 411);
            this.Controls.AddRange(new Control[] {
            this.label1, this.txt_med_code,
            this.label2, this.txt_com_id,
            this.label3, this.txt_med_name,
            this.label4, this.txt_med_english,
            this.label5, this.txt_med_type,
            this.label6, this.txt_med_element,
            this.label7, this.txt_med_use,
            this.label8, this.txt_med_effect,
            this.label9, this.txt_med_Sell_price,
            this.label10, this.txt_med_buy_price,
            this.label11, this.txt_med_unit,
            this.label12, this.txt_med_unit2,
            this.label13, this.txt_med_unit2_num,
            this.label14, this.txt_med_unit2_price,
            this.btn_save});
            this.Name = "Form4";
            this.Text = "Add medicine";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolTip toolTip1;
        private Label label1;
        private TextBox txt_med_code;
        private Label label2;
        private TextBox txt_com_id;
        private Label label3;
        private TextBox txt_med_name;
        private Label label4;
        private TextBox txt_med_english;
        private Label label5;
        private TextBox txt_med_type;
        private Label label6;
        private TextBox txt_med_element;
        private Label label7;
        private TextBox txt_med_use;
        private Label label8;
        private TextBox txt_med_effect;
        private Label label9;
        private TextBox txt_med_Sell_price;
        private Label label10;
        private TextBox txt_med_buy_price;
        private Label label11;
        private TextBox txt_med_unit;
        private Label label12;
        private TextBox txt_med_unit2;
        private Label label13;
        private TextBox txt_med_unit2_num;
        private Label label14;
        private TextBox txt_med_unit2_price;
        private Button btn_save;
    }
}
