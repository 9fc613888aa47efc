/*
 * A form for entering an English word, its Vietnamese form, a dialect and a type, and sending the
 * entry to the owning MainDialog's dictionary object, either into the dictionary or onto a
 * wishlist. Submit branches on the placement combo's text. A dictionary entry needs every field
 * filled, while a wishlist entry needs any one of the three text boxes. With Add Another checked,
 * the text boxes are cleared and the form stays open; otherwise it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

namespace ViEnDic {
	public class AddWord : System.Windows.Forms.Form {

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label labelEnglish;
		private System.Windows.Forms.Label labelVietnamese;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxEnglish;
		private System.Windows.Forms.TextBox textBoxVietnamese;
		private System.Windows.Forms.ComboBox comboBoxDialect;
		private System.Windows.Forms.MenuItem menuItemSubmit;
		private System.Windows.Forms.MenuItem menuItemCancel;
		private System.Data.DataTable dataTableSearchView;
		private System.Data.DataColumn dataColumnEn;
		private System.Data.DataColumn dataColumnVe;
		private System.Data.DataColumn dataColumnDialect;
		private System.Data.DataColumn dataColumnType;
		private System.Windows.Forms.CheckBox checkBoxAddAnother;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.TextBox textBoxType;
		private System.Windows.Forms.Label labelWhere;
		private System.Windows.Forms.ComboBox comboBoxWordPlacement;


		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddWord));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemSubmit = new System.Windows.Forms.MenuItem();
			this.menuItemCancel = new System.Windows.Forms.MenuItem();
			this.labelEnglish = new System.Windows.Forms.Label();
			this.labelVietnamese = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxEnglish = new System.Windows.Forms.TextBox();
			this.textBoxVietnamese = new System.Windows.Forms.TextBox();
			this.comboBoxDialect = new System.Windows.Forms.ComboBox();
			this.comboBoxWordPlacement = new System.Windows.Forms.ComboBox();
			this.dataTableSearchView = new System.Data.DataTable();
			this.dataColumnEn = new System.Data.DataColumn();
			this.dataColumnVe = new System.Data.DataColumn();
			this.dataColumnDialect = new System.Data.DataColumn();
			this.dataColumnType = new System.Data.DataColumn();
			this.checkBoxAddAnother = new System.Windows.Forms.CheckBox();
			this.labelType = new System.Windows.Forms.Label();
			this.textBoxType = new System.Windows.Forms.TextBox();
			this.labelWhere = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataTableSearchView)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemSubmit);
			this.mainMenu1.MenuItems.Add(this.menuItemCancel);
			// 
			// menuItemSubmit
			// 
			this.menuItemSubmit.Text = "Submit";
			this.menuItemSubmit.Click += new System.EventHandler(this.menuItemSubmit_Click);
			// 
			// menuItemCancel
			// 
			this.menuItemCancel.Text = "Cancel";
			this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);
			// 
			// labelEnglish
			// 
			this.labelEnglish.Location = new System.Drawing.Point(0, 3);
			this.labelEnglish.Name = "labelEnglish";
			this.labelEnglish.Size = new System.Drawing.Size(87, 30);
			this.labelEnglish.Text = "English:";
			// 
			// labelVietnamese
			// 
			this.labelVietnamese.Location = new System.Drawing.Point(-3, 39);
			this.labelVietnamese.Name = "labelVietnamese";
			this.labelVietnamese.Size = new System.Drawing.Size(90, 30);
			this.labelVietnamese.Text = "Vietnamese:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(-3, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 30);
			this.label1.Text = "Dialect:";
			// 
			// textBoxEnglish
			// 
			this.textBoxEnglish.AcceptsReturn = true;
			this.textBoxEnglish.AcceptsTab = true;
			this.textBoxEnglish.Location = new System.Drawing.Point(96, 3);
			this.textBoxEnglish.Name = "textBoxEnglish";
			this.textBoxEnglish.Size = new System.Drawing.Size(144, 30);
			this.textBoxEnglish.TabIndex = 1;
			// 
			// textBoxVietnamese
			// 
			this.textBoxVietnamese.AcceptsReturn = true;
			this.textBoxVietnamese.AcceptsTab = true;
			this.textBoxVietnamese.Location = new System.Drawing.Point(96, 39);
			this.textBoxVietnamese.Name = "textBoxVietnamese";
			this.textBoxVietnamese.Size = new System.Drawing.Size(144, 30);
			this.textBoxVietnamese.TabIndex = 2;
			// 
			// comboBoxDialect
			// 
			this.comboBoxDialect.Items.Add("Both");
			this.comboBoxDialect.Items.Add("North");
			this.comboBoxDialect.Items.Add("South");
			this.comboBoxDialect.Location = new System.Drawing.Point(96, 75);
			this.comboBoxDialect.Name = "comboBoxDialect";
			this.comboBoxDialect.Size = new System.Drawing.Size(141, 30);
			this.comboBoxDialect.TabIndex = 3;
			// 
			// comboBoxWordPlacement
			// 
			this.comboBoxWordPlacement.Items.Add("Place In Dictionary");
			this.comboBoxWordPlacement.Items.Add("Place In Wishlist");
			this.comboBoxWordPlacement.Location = new System.Drawing.Point(99, 147);
			this.comboBoxWordPlacement.Name = "comboBoxWordPlacement";
			this.comboBoxWordPlacement.Size = new System.Drawing.Size(141, 30);
			this.comboBoxWordPlacement.TabIndex = 4;
			// 
			// dataTableSearchView
			// 
			this.dataTableSearchView.Columns.AddRange(new System.Data.DataColumn[] {
																					   this.dataColumnEn,
																					   this.dataColumnVe,
																					   this.dataColumnDialect,
																					   this.dataColumnType});
			this.dataTableSearchView.DisplayExpression = "";
			this.dataTableSearchView.Prefix = "";
			this.dataTableSearchView.TableName = "TableSearchView";
			// 
			// dataColumnEn
			// 
			this.dataColumnEn.Caption = "English";
			this.dataColumnEn.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnEn.ColumnName = "English";
			this.dataColumnEn.DataType = typeof(string);
			this.dataColumnEn.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnEn.Expression = "";
			this.dataColumnEn.Prefix = "";
			// 
			// dataColumnVe
			// 
			this.dataColumnVe.Caption = "Vietnamese";
			this.dataColumnVe.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnVe.ColumnName = "Vietnamese";
			this.dataColumnVe.DataType = typeof(string);
			this.dataColumnVe.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnVe.Expression = "";
			this.dataColumnVe.Prefix = "";
			// 
			// dataColumnDialect
			// 
			this.dataColumnDialect.Caption = "Dialect";
			this.dataColumnDialect.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnDialect.ColumnName = "Dialect";
			this.dataColumnDialect.DataType = typeof(string);
			this.dataColumnDialect.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnDialect.Expression = "";
			this.dataColumnDialect.Prefix = "";
			// 
			// dataColumnType
			// 
			this.dataColumnType.Caption = "Type";
			this.dataColumnType.ColumnMapping = System.Data.MappingType.Element;
			this.dataColumnType.ColumnName = "Type";
			this.dataColumnType.DataType = typeof(string);
			this.dataColumnType.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
			this.dataColumnType.Expression = "";
			this.dataColumnType.Prefix = "";
			// 
			// checkBoxAddAnother
			// 
			this.checkBoxAddAnother.Font = new System.Drawing.Font("Segoe Condensed", 8F, System.Drawing.FontStyle.Regular);
			this.checkBoxAddAnother.Location = new System.Drawing.Point(140, 183);
			this.checkBoxAddAnother.Name = "checkBoxAddAnother";
			this.checkBoxAddAnother.Size = new System.Drawing.Size(100, 30);
			this.checkBoxAddAnother.TabIndex = 5;
			this.checkBoxAddAnother.Text = "Add Another";
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(0, 111);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(90, 30);
			this.labelType.Text = "Type";
			// 
			// textBoxType
			// 
			this.textBoxType.AcceptsReturn = true;
			this.textBoxType.AcceptsTab = true;
			this.textBoxType.Location = new System.Drawing.Point(96, 111);
			this.textBoxType.Name = "textBoxType";
			this.textBoxType.Size = new System.Drawing.Size(144, 30);
			this.textBoxType.TabIndex = 4;
			// 
			// labelWhere
			// 
			this.labelWhere.Location = new System.Drawing.Point(0, 147);
			this.labelWhere.Name = "labelWhere";
			this.labelWhere.Size = new System.Drawing.Size(83, 30);
			this.labelWhere.Text = "Where";
			// 
			// AddWord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 266);
			this.Controls.Add(this.labelWhere);
			this.Controls.Add(this.textBoxType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.checkBoxAddAnother);
			this.Controls.Add(this.comboBoxWordPlacement);
			this.Controls.Add(this.comboBoxDialect);
			this.Controls.Add(this.textBoxVietnamese);
			this.Controls.Add(this.textBoxEnglish);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelVietnamese);
			this.Controls.Add(this.labelEnglish);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "AddWord";
			this.Text = "Add Word";
			((System.ComponentModel.ISupportInitialize)(this.dataTableSearchView)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Owner dialog whose dictionary receives each entry; only the one-argument constructor
		/// sets it, and Submit relies on it being non-null.
		/// </summary>
		private MainDialog VeEnDicPointer;
		public AddWord() {
			System.Windows.Forms.MessageBox.Show("ERROR: AddWord class needs a pointer to there parent or a programer who is more leet then sam");
		}
		public AddWord(MainDialog VeEnDicPointer) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.VeEnDicPointer = VeEnDicPointer;
		}
		
		private void menuItemCancel_Click(object sender, System.EventArgs e) {
			Close();
		}

		/// <summary>
		/// Nothing is preselected in the placement combo, so its text starts empty and Submit then
		/// falls through to the final prompt until a choice is made.
		/// </summary>
		private void menuItemSubmit_Click(object sender, System.EventArgs e) {
			if(comboBoxWordPlacement.Text == "Place In Dictionary") {
				// The dialect is checked by its text, so a blank dialect blocks a dictionary add
				// just as a blank text box does.
				if(textBoxVietnamese.Text == "" || textBoxEnglish.Text == "" || comboBoxDialect.Text == "" || textBoxType.Text == "" ) {
					MessageBox.Show("All filds need to be filled to add to the dictionary. If you do not know a field, please add to the wishlist.");
					return;
				}
				string Dialect;
				// "Both" is passed on as an empty dialect string; "North" or "South" passes
				// through unchanged.
				if( comboBoxDialect.Text == "Both" )
					Dialect = "";
				else
					Dialect = comboBoxDialect.Text;
				VeEnDicPointer.dictionary.addWordToDictionary(textBoxEnglish.Text,textBoxVietnamese.Text,textBoxType.Text,Dialect);
				// Only the three text boxes are cleared, so the dialect and placement choices
				// carry over to the next entry.
				if( checkBoxAddAnother.Checked ) {
					textBoxType.Text = "";
					textBoxVietnamese.Text = "";
					textBoxEnglish.Text = "";
				}
				else {
					// Calls the main dialog's lookup handler directly, with null sender and
					// arguments, before closing; the wishlist path does not do this.
					VeEnDicPointer.textBoxLookup_TextChanged(null,null);
					this.Close();
				}
			}
			else if (comboBoxWordPlacement.Text == "Place In Wishlist") {
				// The dialect is not checked here, so an empty dialect reaches addWordToWishlist
				// as an empty string, the same as "Both".
				if(textBoxVietnamese.Text == "" && textBoxEnglish.Text == "" && textBoxType.Text == "") {
					MessageBox.Show("At least one fild needs to be filled to add to the dictionary. ");
					return;
				}
				string Dialect;
				if( comboBoxDialect.Text == "Both" )
					Dialect = "";
				else
					Dialect = comboBoxDialect.Text;
				VeEnDicPointer.dictionary.addWordToWishlist(textBoxEnglish.Text,textBoxVietnamese.Text,textBoxType.Text,Dialect);
				if( checkBoxAddAnother.Checked ) {
					textBoxType.Text = "";
					textBoxVietnamese.Text = "";
					textBoxEnglish.Text = "";
					// Unlike the dictionary path, focus returns to the English box after clearing.
					textBoxEnglish.Focus();
				}
				else {
					this.Close();
				}
			
			}
			else {
				// Reached for an empty placement or any text that is not exactly one of the two
				// item strings.
				MessageBox.Show("Please select where to add word.\n");
			}
		}
	}
}
