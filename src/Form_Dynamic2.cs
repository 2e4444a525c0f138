/*
 * Builds a data-entry dialog at runtime from the field list of a Naga_Dynamic1Table, with one
 * label and one input per field, and saves the entries as a table row. The constructor loads the
 * row to edit with the table's Sql2 query, then GenerateControls lays out labels, inputs, lookup
 * buttons, a shared calendar and read-only companion boxes. SET picks the mode: 0 means Save_Click
 * builds an INSERT, and 1 means it builds an UPDATE whose WHERE clause comes from the primary-key
 * fields. Lookup buttons pass values to the owner form's ClickButton and write the returned values
 * back into named controls. SetFild/CreateText is a second, simpler builder driven by
 * comma-separated field descriptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MiriZa
{
	/// <summary>
	/// Summary description for Form_Dynamic2.
	/// </summary>
	public class Form_Dynamic2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Result of the Sql2 query. Only table 0, row 0 is read, and it fills the controls; with
		/// no rows the controls keep their defaults.
		/// </summary>
		private System.Data.DataSet cData=new DataSet();			
		/// <summary>
		/// Field descriptions given to SetFild. Entry 0 holds the title, and each later entry
		/// describes one text box.
		/// </summary>
		private System.Collections.ArrayList Fild=new System.Collections.ArrayList();
		/// <summary>
		/// Mode flag: 0 means add (INSERT on save), 1 means edit (UPDATE on save, primary-key boxes
		/// locked).
		/// </summary>
		private int SET=0;		
		/// <summary>
		/// Table definition whose field list drives both control generation and saving.
		/// </summary>
		private Naga_Dynamic1Table dt;
		/// <summary>
		/// The calendar button clicked last. monthCalendar_DateSelected uses its Name to find which
		/// date box receives the picked date, so it is set in MonthCalendar_Click before the
		/// calendar can be shown.
		/// </summary>
		private Button button;
		/// <summary>
		/// Scratch arrays for the colon-separated Field_ButtonFind spec: part 0 is the button name,
		/// part 3 the tilde-separated source control names, part 4 the tilde-separated target
		/// control names.
		/// </summary>
		private String[] ButtonF;
		private String[] ButtonFName;
		/// <summary>
		/// Queue of "x,y,name" strings recorded during layout. GenerateTextBox turns each entry
		/// into a read-only box to the right of a lookup button once the form width is known.
		/// </summary>
		private System.Collections.ArrayList aPoint;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton bt_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bt_Cancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set to true when the INSERT or UPDATE reports more than zero affected rows. Nothing in
		/// this class resets it afterwards.
		/// </summary>
		public bool ChkOk=false;

		/// <summary>
		/// The order is required: controls must exist before GenerateControls adds to them, and
		/// cData and SET must be set first because GenerateControls reads both.
		/// </summary>
		public Form_Dynamic2(Naga_Dynamic1Table cdt,String Data_Edit,int set)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			aPoint = new System.Collections.ArrayList();
			DB_MIS1 c = new DB_MIS1();
			dt=cdt;
			// The edit key replaces the "[key]" placeholder in Sql2 after its single quotes are
			// doubled by SqlText, so O'Neil becomes O''Neil.
			cData=c.DataSetSelect(dt.Sql2.Replace("[key]",SqlText(Data_Edit)));
			SET=set;			

			GenerateControls();
		}
		/// <summary>
		/// Handles a lookup button. It collects the texts of the source controls named in the
		/// button's spec, sends them to the owner's ClickButton, and copies the returned values in
		/// order into the target controls. The owner must be a Form_Dynamic1, or the cast fails.
		/// </summary>
		private void ClickHandler(object sender, System.EventArgs e){
			Button btn = sender as Button;
			

			System.Collections.ArrayList a=new System.Collections.ArrayList();
			Naga_Dynamic1FieldSets fil;	
			// Finds the first field whose ButtonFind spec names this button. Only that spec's
			// source list is used.
			if(dt.Table_FieldLists.Count>0){		
			for(int i=0;i<dt.Table_FieldLists.Count;i++){
				fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);		

				if(fil.Field_ButtonFind.Trim().Length>0){
					ButtonF=fil.Field_ButtonFind.Split(':');	
					if(ButtonF[0].Trim()==btn.Name.ToString().Trim()){
						String[] Bfild=ButtonF[3].Split('~');
						for(int j=0;j<Bfild.Length;j++){
							// this.Controls[name] looks a control up by its Name key. The values
							// are added in the order listed in part 3 of the spec.
							a.Add(this.Controls[Bfild[j].ToString()].Text);
						}
						break;
					}
				}
				
			}
			}
			Form_Dynamic1 fm= (Form_Dynamic1)this.Owner;	
			// The returned list replaces a. Its j-th item goes to the j-th target name in part 4,
			// so both lists must line up.
			a=fm.ClickButton(btn.Name.ToString(), a);

			if(a.Count>0){
				if(dt.Table_FieldLists.Count>0){		
					for(int i=0;i<dt.Table_FieldLists.Count;i++){
						fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);		

						if(fil.Field_ButtonFind.Trim().Length>0){
							ButtonF=fil.Field_ButtonFind.Split(':');	
							if(ButtonF[0].Trim()==btn.Name.ToString().Trim()){
								String[] Bfild=ButtonF[4].Split('~');
								for(int j=0;j<Bfild.Length;j++){
									// The runtime type name tells combo boxes apart from other
									// targets.
									if(((Control)this.Controls[Bfild[j].ToString()]).GetType().ToString()==
										"System.Windows.Forms.ComboBox"){
										// Example: if the returned value is "01,North", fd[0] is
										// "01", and the first item whose first two characters are
										// "01" becomes the selection. With no match, the text is
										// left unchanged.
										String[] fd=a[j].ToString().Trim().Split(',');
										ComboBox CB=(ComboBox)((Control)this.Controls[Bfild[j].ToString()]);
										
										if(CB.Items.Count>0){
											for(int k=0;k<CB.Items.Count;k++){
											if(CB.Items[k].ToString().Substring(0,fd[0].Length)==
												a[j].ToString().Substring(0,fd[0].Length)){
												CB.Text=CB.Items[k].ToString();
												break;
											}
											}
										}
									}
									else{
										// Text boxes and the other non-combo targets take the
										// returned value as is.
										this.Controls[Bfild[j].ToString()].Text=a[j].ToString();
									}
								}
								break;
							}
						}
				
					}
				}
			}
		}
		/// <summary>
		/// Creates one read-only box per aPoint entry. Each box starts 35 px right of its lookup
		/// button's x and stretches to cWidth-32. For example, with x=350 and cWidth=500 the box is
		/// 118 px wide. Its text comes from the loaded row's column of the same name.
		/// </summary>
		private void GenerateTextBox(int cWidth){
			if(aPoint.Count>0){
				for(int i=0;i<aPoint.Count;i++){
					String[] b=aPoint[i].ToString().Split(',');
					TextBox TB = new TextBox();
					TB.Name=b[2].Trim();
					TB.Location = new Point(int.Parse(b[0])+35, int.Parse(b[1]));
					TB.TextAlign = HorizontalAlignment.Left;
					TB.ReadOnly=true;

					if(cData.Tables.Count>0){
						if(cData.Tables[0].Rows.Count>0){							
							TB.Text = cData.Tables[0].Rows[0][TB.Name].ToString().Trim();							
						}
					}

					// cWidth already has 30 subtracted by the caller, so the right edge sits
					// inside the form.
					TB.Width=(cWidth-int.Parse(b[0])-32);
					TB.Height=37;					

					this.Controls.AddRange(new System.Windows.Forms.Control[] {TB});
				}			
			}

		}
		/// <summary>
		/// Adds a question-mark button, 5 px right of x. Its Name is the spec's part 0, which is
		/// how ClickHandler finds the matching field.
		/// </summary>
		private void GenerateButton(int x,int y,String cName){
			Button btn = new Button();
			btn.Click += new System.EventHandler(ClickHandler);
			btn.Font = new System.Drawing.Font("CordiaUPC", 16F, System.Drawing.FontStyle.Regular);
			btn.Image=MiriZa.Properties.Resources.Question24x24;
			btn.ImageAlign=System.Drawing.ContentAlignment.MiddleCenter;
			btn.Width=27;		
			btn.Height=37;					  
			btn.Location = new Point(x+5, y);
			btn.Name = cName;
			this.Controls.Add(btn);
		}
		/// <summary>
		/// Lays the form out in two passes. The first pass measures every label in CordiaUPC 16 to
		/// find the widest one (cStrLetth1). The second pass right-aligns each label to that width
		/// and puts its input at bX+cStrLetth1, one 43-px row per field. It then sizes the form
		/// from the widest input (cPoint) and the rightmost radio edge (cRadio).
		/// </summary>
		private void GenerateControls(){
			Naga_Dynamic1FieldSets fil;	
			// bY is the running label row and bY1 the running input row, 3 px higher.
			int bX=12;
			int bY=50;
			int bY1=47;
			int cWidth=300;
			int cHeight=483;
			int cStrLetth=0;
			int cStrLetth1=0;
			int cPoint=0;		
			int cCount=0;
			int cRadio=0;

			if(dt.Table_FieldLists.Count>0){		

				Font f1 = new Font("CordiaUPC", 16F, System.Drawing.FontStyle.Regular);
				this.Text = "เพิ่ม/แก้ไข "+dt.Table_LongDetail;
				// First pass: measures only, adding nothing to the form.
				for(int i=0;i<dt.Table_FieldLists.Count;i++){
					fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);		
			
					Label lb=new Label();
					lb.Text=fil.Field_LongDetail;

					if(fil.Field_LongDetail.Length>=cStrLetth){
						cStrLetth=fil.Field_LongDetail.Length;
					}
					Size sz = System.Windows.Forms.TextRenderer.MeasureText(lb.Text.Trim(),f1);                    
					lb.ClientSize = new Size(sz.Width,sz.Height);

					if(sz.Width>=cStrLetth1){
						cStrLetth1=sz.Width;
					}
				}

				// Second pass: builds and adds the controls for each field, by Field_Type.
				for(int i=0;i<dt.Table_FieldLists.Count;i++){
					fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);	
					String strs="";	
					Label lb=new Label();
					lb.Name="lb_"+fil.Field_Name;
					lb.Text=fil.Field_LongDetail;
					lb.BackColor=Color.Transparent;


					Size sz = System.Windows.Forms.TextRenderer.MeasureText(lb.Text,f1);   
					lb.ClientSize = new Size(sz.Width,sz.Height);
					
					// Right-aligns the label. Example: cStrLetth1=120 and a 80-px label give
					// sss=40, so the label spans x 52..132 and ends where the inputs start.
					if(cStrLetth1>=sz.Width){
						int sss=cStrLetth1-sz.Width;
						lb.Location = new Point(bX+sss,bY);
					}

							
					// Only "int", "double" and "string" go to this branch. The blocks below handle
					// combo, date/thaidate, bool and radio, and other types get no control.
					if(fil.Field_Type.ToString()=="double" || fil.Field_Type.ToString()=="int" || fil.Field_Type.ToString()=="string"){
						if(fil.Field_Type.ToString()=="double" || fil.Field_Type.ToString()=="int"){
							Naga_TextBoxNumber TB = new Naga_TextBoxNumber();

							// SetDecimal(0) applies only to int fields. Double fields keep the
							// Naga_TextBoxNumber default.
							if(fil.Field_Type.ToString()=="int"){
								TB.SetDecimal(0);
							}

							// In edit mode a primary key is locked and centred, in add mode it is
							// only centred, and other numbers are right-aligned.
							if(fil.Field_PK && SET==1){
								TB.ReadOnly=fil.Field_PK;
								TB.TextAlign = HorizontalAlignment.Center;
							}
							else if(fil.Field_PK){
								TB.TextAlign = HorizontalAlignment.Center;							
							}else{
								TB.TextAlign = HorizontalAlignment.Right;
							}

							if(fil.Field_Default.Length>0){
								TB.Text = fil.Field_Default;
							}

							TB.Name = fil.Field_Name;
							TB.Location = new Point(bX+cStrLetth1, bY1);						
							// MaxLength is one more than Field_Length for numeric boxes. String
							// boxes use Field_Length.
							TB.MaxLength=fil.Field_Length+1;
					
							strs="";
							// The box width comes from measuring Field_Length capital A's, capped
							// at 50. A length of 10 measures "AAAAAAAAAA".
							strs = strs.PadRight(Math.Min(fil.Field_Length,50),'A');
							Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
							TB.ClientSize = new Size(size.Width,size.Height);

							if(size.Width>=cPoint){
								cPoint=size.Width;
							}

							if(fil.Field_ButtonFind.Trim().Length>0){
								// A lookup button appears in add mode, or in edit mode only on
								// fields that are not primary keys.
								if(SET==0 || (SET==1 && !fil.Field_PK)){
									ButtonF=fil.Field_ButtonFind.Split(':');	
									ButtonFName=ButtonF[4].Split('~');
									GenerateButton(bX+cStrLetth1+size.Width,bY1,ButtonF[0]);
									// Generated-ID fields get the button but no companion
									// read-only box.
									if(!fil.Field_GenerateID){
										// Records the button's x, the row y and the spec's second
										// target name (part 4, index 1) for GenerateTextBox.
										aPoint.Add((bX+cStrLetth1+size.Width).ToString()+","+bY1.ToString()+","+ButtonFName[1]);
									}
								}
							}

							if(fil.Field_GenerateID){
								TB.ReadOnly=fil.Field_GenerateID;
							}

							if(fil.Field_Show){
								this.Controls.AddRange(new System.Windows.Forms.Control[] {lb,TB});
							}else{
								// A hidden field is not added, and bY1 is pulled back so the +43
								// at the end of the loop cancels out and the next input reuses
								// this row.
								bY1=bY1-43;
							}

							// The loaded row is applied after Field_Default, so in edit mode the
							// stored value wins over the default.
							if(cData.Tables.Count>0){
								if(cData.Tables[0].Rows.Count>0){							
									TB.Text = cData.Tables[0].Rows[0][fil.Field_Name].ToString().Trim();							
								}
							}
							// Edit-only read-only flag, applied last so it holds whatever the
							// earlier settings were.
							if(SET==1 && fil.Field_ReadOnly_Edit){
								TB.ReadOnly=fil.Field_ReadOnly_Edit;
							}
						}
						else{
							// Plain string box: read-only if the field is marked read-only, or if
							// it is a primary key in edit mode.
							TextBox TB = new TextBox();
							if(fil.Field_ReadOnly){
								TB.ReadOnly=fil.Field_ReadOnly;
							}
							if(fil.Field_PK && SET==1){
								TB.ReadOnly=fil.Field_PK;
							}
							TB.Name = fil.Field_Name;
							TB.Location = new Point(bX+cStrLetth1, bY1);						
							TB.MaxLength=fil.Field_Length;						
							if(fil.Field_Default.Length>0){
								TB.Text = fil.Field_Default;
							}
							TB.TextAlign = HorizontalAlignment.Left;
					
							strs="";
							strs = strs.PadRight(Math.Min(fil.Field_Length,50),'A');
							Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
							TB.ClientSize = new Size(size.Width,size.Height);

							if(size.Width>=cPoint){
								cPoint=size.Width;
							}

							if(fil.Field_ButtonFind.Trim().Length>0){
								if(SET==0 || (SET==1 && !fil.Field_PK)){
									ButtonF=fil.Field_ButtonFind.Split(':');	
									ButtonFName=ButtonF[4].Split('~');
									GenerateButton(bX+cStrLetth1+size.Width,bY1,ButtonF[0]);
									if(!fil.Field_GenerateID){
									aPoint.Add((bX+cStrLetth1+size.Width).ToString()+","+bY1.ToString()+","+ButtonFName[1]);
									}
								}
							}

							if(fil.Field_GenerateID){
								TB.ReadOnly=fil.Field_GenerateID;
							}

							if(fil.Field_Show){
								// For shown string fields the label is moved down to the input row
								// (bY1+3), replacing the bY position set above.
								lb.Location = new Point(bX+(cStrLetth1-sz.Width), bY1+3);
								this.Controls.AddRange(new System.Windows.Forms.Control[] {lb,TB});
							}else{
								bY1=bY1-43;
							}

							if(cData.Tables.Count>0){
								if(cData.Tables[0].Rows.Count>0){							
									TB.Text = cData.Tables[0].Rows[0][fil.Field_Name].ToString().Trim();							
								}
							}
							if(SET==1 && fil.Field_ReadOnly_Edit){
								TB.ReadOnly=fil.Field_ReadOnly_Edit;
							}
						}
					}

					// Combo fields are drop-down lists, so only items from Field_ValueLists can be
					// chosen.
					if(fil.Field_Type.ToString()=="combo") {
						ComboBox TB1 = new ComboBox();
						TB1.Name = fil.Field_Name;
						TB1.Location = new Point(bX+cStrLetth1, bY1);						
						TB1.MaxLength=fil.Field_Length;						
						TB1.DropDownStyle = ComboBoxStyle.DropDownList;

						
						if(fil.Field_ValueLists.Count>0) {
							for(int j=0;j<fil.Field_ValueLists.Count;j++) { 
								TB1.Items.Add(fil.Field_ValueLists[j].ToString());
								// strs grows to the longest item plus three spaces. PadRight below
								// only lengthens it, so the wider of that text and the A-string
								// sets the width.
								if(fil.Field_ValueLists[j].ToString().Length>strs.Length){
									strs=fil.Field_ValueLists[j].ToString()+"   ";
								}
							}
						}						


						if(fil.Field_Default.Length>0){
							wr_ComboBox wcb=new wr_ComboBox();
							wcb.setValue(TB1,fil.Field_Default);
						}			
						strs = strs.PadRight(Math.Min(fil.Field_Length,50),'A');
						Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
						TB1.ClientSize = new Size(size.Width+10,size.Height);

						if(size.Width>=cPoint){
							cPoint=size.Width;
						}
						if(fil.Field_GenerateID){
							TB1.Enabled=false;
						}
						if(fil.Field_Show){
							this.Controls.AddRange(new System.Windows.Forms.Control[] {lb,TB1});
						}else{
							bY1=bY1-43;
						}
						if(cData.Tables.Count>0){
							if(cData.Tables[0].Rows.Count>0){
								if(cData.Tables[0].Rows[0][fil.Field_Name]!=DBNull.Value){
									String cCmbValue=cData.Tables[0].Rows[0][fil.Field_Name].ToString();
									// The stored value is cut to Field_Length before being
									// matched. DBNull skips this step, leaving the default or no
									// selection.
									new wr_ComboBox().setValue(TB1, cCmbValue.Substring(0,Math.Min(cCmbValue.Length,fil.Field_Length)));
								}
							}
						}
						// In edit mode a read-only combo is disabled rather than made read-only.
						if(SET==1 && fil.Field_ReadOnly_Edit){
							TB1.Enabled=!fil.Field_ReadOnly_Edit;
						}
					}
					// Date fields use a masked box in dd/mm/yyyy form with a calendar button
					// embedded at its right edge.
					if(fil.Field_Type.ToString()=="date" || fil.Field_Type.ToString()=="thaidate") {
						MaskedTextBox mb = new MaskedTextBox();
						if(fil.Field_PK && SET==1){
							mb.ReadOnly=fil.Field_PK;
						}

						if(fil.Field_Default.Length>0){
							mb.Text=fil.Field_Default;
						}
						mb.Name = fil.Field_Name;
						mb.Location = new Point(bX+cStrLetth1, bY1);						
						mb.MaxLength=fil.Field_Length;
							
						mb.Mask = "00/00/0000";
						mb.TextAlign = HorizontalAlignment.Left;
						mb.ValidatingType = typeof(System.DateTime);
						
						strs = strs.PadRight(Math.Min(fil.Field_Length,50),'A');
						Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
						mb.ClientSize = new Size(size.Width,size.Height);

						Button button=new Button();
						button.Size = new System.Drawing.Size(29, 32);
						button.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
						button.Image=MiriZa.Properties.Resources.calendar;
						button.BackColor=System.Drawing.SystemColors.Control;		
						button.BackgroundImageLayout=ImageLayout.Tile;
						// The button sits inside the masked box's own Controls, not the form's. It
						// shares the field name, which MonthCalendar_Click uses to locate the box.
						button.Location=new Point(mb.Width-32,0);
						button.Click += new System.EventHandler(MonthCalendar_Click);
						button.Cursor=Cursors.Arrow;
						button.Name=fil.Field_Name;
						mb.Controls.Add(button);


						if(size.Width>=cPoint){
							cPoint=size.Width;
						}
						if(fil.Field_GenerateID){
							mb.ReadOnly=fil.Field_GenerateID;
						}

						if(fil.Field_Show){
							this.Controls.AddRange(new System.Windows.Forms.Control[] {lb,mb});
						}else{
							bY1=bY1-43;
						}

						// Loaded dates pass through CovertSDate2TDate before being shown.
						if(cData.Tables.Count>0){
							if(cData.Tables[0].Rows.Count>0){	
								wr_Lib1.ThaiFunction.ThaiDate td=new wr_Lib1.ThaiFunction.ThaiDate();
								mb.Text = td.CovertSDate2TDate(cData.Tables[0].Rows[0][fil.Field_Name].ToString().Trim());							
							}
						}

					}								
					// A check box carries its own caption, so the separate label is not added. A
					// default of "0" starts it checked, and a loaded value of "1" checks it while
					// anything else clears it.
					if(fil.Field_Type.ToString()=="bool") {
						CheckBox CB = new CheckBox();
						CB.Name = fil.Field_Name;
						CB.Text = fil.Field_LongDetail;	
						CB.BackColor=Color.Transparent;			
						if(fil.Field_Default.Length>0){
							if(fil.Field_Default.Trim()=="0"){
								CB.Checked=true;
							}
						}
										
						CB.Location = new Point(bX+cStrLetth1, bY1);						
						
						// The width is measured from the caption length plus 2, capped at 50.
						strs = strs.PadRight(Math.Min(fil.Field_LongDetail.Length+2 ,50),'A');
						Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
						CB.ClientSize = new Size(size.Width,size.Height);

						if(size.Width>=cPoint){
							cPoint=size.Width;
						}
						if(fil.Field_Show){
							this.Controls.AddRange(new System.Windows.Forms.Control[] {CB});
						}else{
							bY1=bY1-43;
						}
						if(cData.Tables.Count>0){
							if(cData.Tables[0].Rows.Count>0){
								if(cData.Tables[0].Rows[0][fil.Field_Name].ToString().Trim()=="1"){
									CB.Checked=true;
								}else{
									CB.Checked=false;
								}
							}
						}
					}

					// Radio fields add one button per value-list item on the same row, side by
					// side. radW accumulates their widths, and cRadio records the right edge for
					// sizing the form.
					if(fil.Field_Type.ToString()=="radio") {
						if(fil.Field_ValueLists.Count>0){
							int radW=0;	
							this.Controls.AddRange(new System.Windows.Forms.Control[] {lb});
							for(int j=0;j<fil.Field_ValueLists.Count;j++) {
								RadioButton RD = new RadioButton();
								RD.Name = fil.Field_Name;
								RD.BackColor=System.Drawing.Color.Transparent;

								// Each list item carries a code before its caption. Substring(2)
								// drops the first two characters for display: "A Active" shows
								// "Active".
								RD.Text=fil.Field_ValueLists[j].ToString().Substring(2);		
								RD.Location = new Point(bX+cStrLetth1+radW,bY1);		
								// strs is not reset between options, so each option is measured at
								// least as wide as the one before it.
								strs = strs.PadRight(Math.Min(fil.Field_ValueLists[j].ToString().Substring(2).Length,50),'A');
								Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f1); 
								RD.ClientSize = new Size(size.Width,size.Height);
								radW+=size.Width;
								cRadio=(bX+cStrLetth1+radW);
								if(size.Width>=cPoint){
									cPoint=size.Width;
								}
								if(fil.Field_Show){
									this.Controls.AddRange(new System.Windows.Forms.Control[] {RD});
								}else{
									bY1=bY1-43;
								}
								if(cData.Tables.Count>0){
									if(cData.Tables[0].Rows.Count>0){
										// An option is checked when the row value equals the
										// item's first Field_Length characters, trimmed. With
										// Field_Length 1, "A Active" matches a stored "A".
										if(cData.Tables[0].Rows[0][fil.Field_Name].ToString().Trim()==fil.Field_ValueLists[j].ToString().Substring(0,fil.Field_Length).Trim()){
											RD.Checked=true;
										}else{
											RD.Checked=false;
										}
									}
								}
							}
						}
					}

					
					// Advances both row positions. Hidden fields have already pulled bY1 back by
					// 43.
					bY+=43;	
					bY1+=43;
					cCount++;
				}
				// One shared calendar serves every date field. It is hidden until a calendar
				// button moves it next to that field.
				MonthCalendar monthCalendar1 = new MonthCalendar();
				monthCalendar1.ShowToday = true;
				monthCalendar1.Font= new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
				monthCalendar1.DateSelected += new DateRangeEventHandler(monthCalendar_DateSelected);
				monthCalendar1.MouseLeave += new System.EventHandler(monthCalendar_MouseLeave);
				monthCalendar1.Location = new Point(bX+cStrLetth1, bY1-37);		
				monthCalendar1.Hide();
				this.Controls.AddRange(new System.Windows.Forms.Control[] {monthCalendar1});


				// Keeps the default width of 300 when the content fits. Otherwise it uses the
				// control edge plus 30 or the radio edge, whichever is larger. Example:
				// 12+120+200=332 gives 362 unless cRadio exceeds it.
				if(cWidth>cPoint+bX+cStrLetth1){
				}else{
					if(bX+cStrLetth1+cPoint+30>=cRadio){
						cWidth=bX+cStrLetth1+cPoint+30;
					}else{
						cWidth=cRadio;
					}					
				}
				cHeight=bY1+39;
				this.Width=cWidth;
				// The height follows the last row plus 39 but is capped at 756 px (555+201).
				// AutoScroll set in the designer lets taller forms scroll.
				if(cHeight>555+201){
					this.Height=555+201;
				}else{
					this.Height=cHeight;
				}
				
				// Runs last because the companion box widths depend on the final form width.
				GenerateTextBox(cWidth-30);
			}
		}

		/// <summary>
		/// Hides the calendar as soon as the mouse leaves it.
		/// </summary>
		private void monthCalendar_MouseLeave(object sender, System.EventArgs e){
			MonthCalendar monthCalendar1 = sender as MonthCalendar;		
			monthCalendar1.Hide();
		}


		/// <summary>
		/// Writes the picked date into the masked box whose name matches the last clicked calendar
		/// button, formatted by ThaiDate.getThaiDate, then hides the calendar and returns focus to
		/// that button.
		/// </summary>
		private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
		{		
			MonthCalendar monthCalendar1 = sender as MonthCalendar;		
			wr_Lib1.ThaiFunction.ThaiDate td=new wr_Lib1.ThaiFunction.ThaiDate();
			// SelectionEnd is used, so with a range selected the last day is taken.
			td.setDate(monthCalendar1.SelectionEnd.Date.Day,monthCalendar1.SelectionEnd.Date.Month,monthCalendar1.SelectionEnd.Date.Year);

			foreach(Control cControl in this.Controls){
				if(cControl.GetType().ToString()=="System.Windows.Forms.MaskedTextBox"){
					if(button.Name.ToString().Trim()==cControl.Name.ToString().Trim()){
						cControl.Text=td.getThaiDate();
					}
				}
			}
			monthCalendar1.Hide();
			button.Focus();
			
		}

		/// <summary>
		/// Toggles the shared calendar. A visible calendar is hidden; otherwise it is shown at the
		/// matching date box's x, 37 px below it, or 152 px above it when y+225 would pass the form
		/// height.
		/// </summary>
		private void MonthCalendar_Click(object sender, System.EventArgs e)
		{		
			int x=0;
			int y=0;
			button = sender as Button;

			// Only the form's direct children are searched, so this finds the masked box with the
			// same name, not the embedded button.
			foreach(Control cControl in this.Controls){
				if(cControl.Name==button.Name){
					x=cControl.Location.X;
					y=cControl.Location.Y;							
					break;
				}
			}

		
			// Only the first MonthCalendar found is toggled. GenerateControls adds one.
			foreach(Control cControl in this.Controls){
				if(cControl.GetType().ToString()=="System.Windows.Forms.MonthCalendar"){
					if(cControl.Visible==true){
						cControl.Hide();
					}else{
						if((y+225)>this.Height){ // ถ้าพื้นที่เกินให้ถอยขึ้นไป
							cControl.BringToFront();			
							cControl.Location=new Point(x,y-152);
							cControl.Show();
						}else{
							cControl.BringToFront();			
							cControl.Location=new Point(x,y+37);
							cControl.Show();						
						}
					}
					break;
				}
			}
		}

		/// <summary>
		/// Returns the original text unchanged when it parses as a number in the current culture
		/// with any number style, and the literal NULL otherwise. Example: "12.5" returns "12.5",
		/// and "abc" returns "NULL".
		/// </summary>
		private String SqlNumber(String cValue){
			double v;
			if(double.TryParse(cValue,System.Globalization.NumberStyles.Any,System.Globalization.CultureInfo.CurrentCulture,out v)){
				return cValue;
			}
			return "NULL";
		}

		/// <summary>
		/// Doubles single quotes for use inside a quoted SQL literal: it's becomes it''s.
		/// </summary>
		private String SqlText(String cValue){
			return cValue.Replace("'","''");
		}

		/// <summary>
		/// Validates each field and builds the statement with wr_GenSQLStatement: an INSERT when
		/// SET is 0, an UPDATE when SET is 1. The first failed check shows the field's Field_Alert
		/// and returns before anything is executed. Only a positive row count marks success and
		/// closes the form.
		/// </summary>
		private void Save_Click(object sender, System.EventArgs e)
		{
			///////// Insert /////////
			///
			DB_MIS1 d = new DB_MIS1();			
			wr_Lib1.wr_GenSQLStatement sqls=new wr_Lib1.wr_GenSQLStatement();
			if(SET==0){				
				if(dt.Table_FieldLists.Count>0){					
					for(int i=0;i<dt.Table_FieldLists.Count;i++){	
						Naga_Dynamic1FieldSets fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);		

						// Fields flagged Field_NotSave are skipped entirely.
						if(fil.Field_NotSave){
						}else{

							// Finds the first form control named like the field. Labels are
							// prefixed "lb_", so they never match.
							for(int j=0;j<this.Controls.Count;j++){
								if(fil.Field_Name.Trim()==this.Controls[j].Name.Trim()){
									// Combo values are padded or cut to exactly Field_Length, then
									// cased by Field_CharCase. Only "0", "U" and "L" add a value:
									// with Field_Length 3, "AB" is stored as "AB ".
									if(fil.Field_Type.ToString()=="combo") {
										if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
											if(fil.Field_CharCase=="0"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.PadRight(fil.Field_Length).Substring(0,fil.Field_Length));// ใช้ตัดข้อความ
											}
											if(fil.Field_CharCase=="U"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.PadRight(fil.Field_Length).Substring(0,fil.Field_Length).ToUpper());// ใช้ตัดข้อความ
											}
											if(fil.Field_CharCase=="L"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.PadRight(fil.Field_Length).Substring(0,fil.Field_Length).ToLower());// ใช้ตัดข้อความ
											}																
										}else{
											System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}
									if(fil.Field_Type.ToString()=="string"){										
										if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
											if(fil.Field_CharCase=="0"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim());// ถ้าจะเอาของเดิม
											}
											if(fil.Field_CharCase=="U"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().ToUpper());
											}
											if(fil.Field_CharCase=="L"){
												sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().ToLower());
											}					
										}else{
											System.Windows.Forms.MessageBox.Show(this,fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;			
										}
									}
									// Insert mode parses int fields as double, and a non-numeric
									// text makes double.Parse throw.
									if(fil.Field_Type.ToString()=="int"){										
										if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
											sqls.AddField(fil.Field_Name.Trim(), (double.Parse(this.Controls[j].Text.Trim())));
										}else{
											System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}
									if(fil.Field_Type.ToString()=="double"){										
										if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
											sqls.AddField(fil.Field_Name.Trim(), (double.Parse(this.Controls[j].Text.Trim())));
										}else{
											System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}
									// Radio input is found by scanning every radio button on the
									// form. RadioButton.ToString ends in "Checked: True" when
									// checked, and the checked caption is mapped back to its
									// item's code.
									if(fil.Field_Type.ToString()=="radio"){										
										Boolean ck=false;
										foreach(Control cControl in this.Controls){
											if(cControl.GetType().ToString()=="System.Windows.Forms.RadioButton"){
												String[] ccStr=cControl.ToString().Split(':');
												object[] s=(object[])ccStr;
												if(s[s.Length-1].ToString().Trim()=="True"){
													if(fil.Field_ValueLists.Count>0){
														for(int j1=0;j1<fil.Field_ValueLists.Count;j1++){
															if(cControl.Text.Trim()==fil.Field_ValueLists[j1].ToString().Substring(2).Trim()){
																sqls.AddField(fil.Field_Name.Trim(), fil.Field_ValueLists[j1].ToString().Substring(0,fil.Field_Length));
																ck=true;
																break;
															}
														}
													}
												}
											}
										}
										// No matching checked option stores an empty string when
										// input is optional (MinInputCount 0); otherwise the alert
										// stops the save.
										if(!ck){
											if(fil.Field_MinInputCount==0){
												sqls.AddField(fil.Field_Name.Trim(), "");
											}else{
												System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;	
											}										
										}
									}								
									// CheckBox.ToString ends with the numeric CheckState, so a
									// trailing "1" means checked.
									if(fil.Field_Type.ToString()=="bool"){										
										String[] ccStr=this.Controls[j].ToString().Split(':');
										object[] s=(object[])ccStr;
										if(s[s.Length-1].ToString().Trim()=="1"){
											sqls.AddField(fil.Field_Name.Trim(), "1");
										}else{
											sqls.AddField(fil.Field_Name.Trim(), "0");
										}
									}
									// Insert requires exactly 10 characters. The date is checked
									// with CheckThaiDate, then dd/mm/yyyy is reordered:
									// "05/03/2020" becomes "2020-03-05".
									if(fil.Field_Type.ToString()=="date" || fil.Field_Type.ToString()=="thaidate"){
										if(this.Controls[j].Text.Trim().Length==10){		
											wr_Lib1.ThaiFunction.ThaiDate td=new wr_Lib1.ThaiFunction.ThaiDate();
											if(!td.CheckThaiDate(this.Controls[j].Text.Trim())){
												System.Windows.Forms.MessageBox.Show(this,"คุณใส่รูปแบบวันที่ไม่ถูกต้อง","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);												
												return;
											}
											String[] str=this.Controls[j].Text.Trim().Split('/');
											sqls.AddField(fil.Field_Name.Trim(), str[2]+"-"+str[1]+"-"+str[0]);
										}else{								
											// An incomplete date is refused when required, and
											// stored as a single space when optional.
											if(fil.Field_MinInputCount>0){
												System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}else{
												sqls.AddField(fil.Field_Name.Trim(), " ");
											}											
										}

									}

									break;
								}			
							}
						}
					}


					// createInsert uses the fields added above. SQLExecuteRun's result must exceed
					// zero to count as saved.
					sqls.createInsert(dt.Table_Name);
					if(d.SQLExecuteRun(sqls.Serialization())>0){
						ChkOk=true;
					}
				}
			}

			///////// Update /////////
			if(SET==1){
				// Primary-key fields go into strWhere joined with " and ", for example: ID= 5 and
				// CODE= 'A''B'. Non-key fields go to the SET list.
				String strWhere="";
				if(dt.Table_FieldLists.Count>0){					
					for(int i=0;i<dt.Table_FieldLists.Count;i++){	
						Naga_Dynamic1FieldSets fil=(Naga_Dynamic1FieldSets)dt.GetFieldLists(i);		

						if(fil.Field_NotSave){
						}else{

							for(int j=0;j<this.Controls.Count;j++){							
								if(fil.Field_Name.Trim()==this.Controls[j].Name.Trim()){
									if(fil.Field_PK){
										if(strWhere.Length>0){
											if(fil.Field_Type.ToString()=="int" || fil.Field_Type.ToString()=="double") {
												// Numbers pass through SqlNumber (unparseable text
												// becomes NULL), and text is quoted after SqlText.
												strWhere+=" and "+fil.Field_Name.Trim()+"= "+SqlNumber(this.Controls[j].Text);
											}
											else{
												strWhere+=" and "+fil.Field_Name.Trim()+"= '"+SqlText(this.Controls[j].Text)+"'";
											}
										}else{
											if(fil.Field_Type.ToString()=="int" || fil.Field_Type.ToString()=="double") {
												strWhere+=fil.Field_Name.Trim()+"= "+SqlNumber(this.Controls[j].Text.Trim());
											}
											else{
												strWhere+=fil.Field_Name.Trim()+"= '"+SqlText(this.Controls[j].Text.Trim())+"'";
											}
										}
									}else{
										if(fil.Field_Type.ToString()=="combo") {
											if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
												if(fil.Field_CharCase=="0"){
													// With CharCase "0" in update mode, a value shorter
													// than Field_Length is stored as a single space, and
													// a longer one is cut to Field_Length.
													if(this.Controls[j].Text.Trim().Length>=fil.Field_Length){
														sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Substring(0,fil.Field_Length));// ใช้ตัดข้อความ
													}else{
														sqls.AddField(fil.Field_Name.Trim()," ");
													}
												}
												if(fil.Field_CharCase=="U"){
													sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().PadRight(fil.Field_Length).Substring(0,fil.Field_Length).ToUpper());// ใช้ตัดข้อความ
												}
												if(fil.Field_CharCase=="L"){
													sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().PadRight(fil.Field_Length).Substring(0,fil.Field_Length).ToLower());// ใช้ตัดข้อความ
												}
											}else{
												System.Windows.Forms.MessageBox.Show(this,fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
										}
										if(fil.Field_Type.ToString()=="string"){										
											if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
												if(fil.Field_CharCase=="0"){
													sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim());// ถ้าจะเอาของเดิม
												}
												if(fil.Field_CharCase=="U"){
													sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().ToUpper());
												}
												if(fil.Field_CharCase=="L"){
													sqls.AddField(fil.Field_Name.Trim(), this.Controls[j].Text.Trim().ToLower());
												}					
											}else{
												System.Windows.Forms.MessageBox.Show(this,fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;			
											}
										}
										// Update mode parses int fields with int.Parse, so a
										// decimal text throws here.
										if(fil.Field_Type.ToString()=="int"){										
											if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
												sqls.AddField(fil.Field_Name.Trim(), (int.Parse(this.Controls[j].Text.Trim())));
											}else{
												System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
										}
										if(fil.Field_Type.ToString()=="double"){										
											if(this.Controls[j].Text.Trim().Length>=fil.Field_MinInputCount){
												sqls.AddField(fil.Field_Name.Trim(), (double.Parse(this.Controls[j].Text.Trim())));
											}else{
												System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
										}
										if(fil.Field_Type.ToString()=="radio"){										
											Boolean ck=false;
											foreach(Control cControl in this.Controls){
												if(cControl.GetType().ToString()=="System.Windows.Forms.RadioButton"){
													String[] ccStr=cControl.ToString().Split(':');
													object[] s=(object[])ccStr;
													if(s[s.Length-1].ToString().Trim()=="True"){
														if(fil.Field_ValueLists.Count>0){
															for(int j1=0;j1<fil.Field_ValueLists.Count;j1++){
																if(cControl.Text.Trim()==fil.Field_ValueLists[j1].ToString().Substring(2).Trim()){
																	sqls.AddField(fil.Field_Name.Trim(), fil.Field_ValueLists[j1].ToString().Substring(0,fil.Field_Length));
																	ck=true;
																	break;
																}
															}
														}
													}
												}
											}
											if(!ck){
												if(fil.Field_MinInputCount==0){
													sqls.AddField(fil.Field_Name.Trim(), "");
												}else{
													System.Windows.Forms.MessageBox.Show(this,fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
													return;	
												}										
											}
										}
										if(fil.Field_Type.ToString()=="bool"){										
											String[] ccStr=this.Controls[j].ToString().Split(':');
											object[] s=(object[])ccStr;
											if(s[s.Length-1].ToString().Trim()=="1"){
												sqls.AddField(fil.Field_Name.Trim(), "1");
											}else{
												sqls.AddField(fil.Field_Name.Trim(), "0");
											}
										}
										// Update accepts 10 or more characters, then applies the
										// same check and reordering as insert.
										if(fil.Field_Type.ToString()=="date" || fil.Field_Type.ToString()=="thaidate"){
											if(this.Controls[j].Text.Trim().Length>=10){		
												wr_Lib1.ThaiFunction.ThaiDate td=new wr_Lib1.ThaiFunction.ThaiDate();
												if(!td.CheckThaiDate(this.Controls[j].Text.Trim())){
													System.Windows.Forms.MessageBox.Show(this,"คุณใส่รูปแบบวันที่ไม่ถูกต้อง","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
													return;
												}
												String[] str=this.Controls[j].Text.Trim().Split('/');
												sqls.AddField(fil.Field_Name.Trim(), str[2]+"-"+str[1]+"-"+str[0]);
											}else{ // ข้อมูลไม่สมบูรณ์ ใส่ค่าว่าง
												if(fil.Field_MinInputCount>0){
													System.Windows.Forms.MessageBox.Show(this, fil.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
													return;
												}else{
													sqls.AddField(fil.Field_Name.Trim(), " ");
												}												
											}
										}
									}

									break;
								}
							}
						}
					}					

					// The WHERE text is passed as built. With no primary-key field it is empty.
					sqls.createUpdate(dt.Table_Name,strWhere);
					if(d.SQLExecuteRun(sqls.Serialization())>0){
						ChkOk=true;
					}
				}
			}
			// ChkOk decides between the success message with closing and the failure message with
			// the form left open.
			if(ChkOk){
				System.Windows.Forms.MessageBox.Show(this, "บันทึกข้อมูลแล้วครับ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Close();
			}else{
				System.Windows.Forms.MessageBox.Show(this,"ไม่สามารถบันทึกได้ !","ผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Closes without saving. Escape also reaches this through ProcessCmdKey.
		/// </summary>
		private void Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Stores the field descriptions and builds text boxes from them with CreateText.
		/// </summary>
		public void SetFild(System.Collections.ArrayList cFild){								
			Fild=cFild;
			CreateText();
		}
		/// <summary>
		/// Returns false only for "Y" (after trimming, case-insensitive), true otherwise, including
		/// for empty input. CreateText uses the result as ReadOnly, so "Y" means editable.
		/// </summary>
		private Boolean ChkStatus(String cSatus){
			Boolean Chk=true;
			if(cSatus.Trim().Length>0){
				if(cSatus.Trim().ToUpper()=="Y"){
					Chk=false;
				}
			}
			return Chk;
		}
		/// <summary>
		/// Builds labelled text boxes from Fild using the same two-pass layout as GenerateControls.
		/// Entry 0's part 1 is appended to the title. In later entries, part 0 is the name, part 1
		/// the type, part 2 the max length, part 5 the label and part 6 the status.
		/// </summary>
		private void CreateText(){
			int bX=12;
			int bY=50;
			int bY1=47;
			int cWidth=300;
			int cHeight=483;
			int cStrLetth=0;
			int cStrLetth1=0;
			int cPoint=0;
			int cCount=0;
			if(Fild.Count>0){
				String[] ss=Fild[0].ToString().Split(',');
				this.Text = "เพิ่ม/แก้ไข"+ss[1];			

				// Both loops start at 1 because entry 0 is the title record.
				for(int i=1;i<Fild.Count;i++){
					Font f1 = new Font("CordiaUPC", 16F, System.Drawing.FontStyle.Regular);
					String[] b=Fild[i].ToString().Split(',');			
			
					Label lb=new Label();
					lb.Text=b[5].Trim();
					if(b[5].Trim().Length>=cStrLetth){
						cStrLetth=b[5].Trim().Length;
					}
					Size sz = System.Windows.Forms.TextRenderer.MeasureText(lb.Text.Trim(),f1);                    
					lb.ClientSize = new Size(sz.Width,sz.Height);

					if(sz.Width>=cStrLetth1){
						cStrLetth1=sz.Width;
					}
				}

				for(int i=1;i<Fild.Count;i++){
					String strs="";
					Font f = new Font("CordiaUPC", 16F, System.Drawing.FontStyle.Regular);
					String[] b=Fild[i].ToString().Split(',');				
					Label lb=new Label();
					lb.Name="lb_"+b[0];
					lb.Text=b[5].Trim();
					Size sz = System.Windows.Forms.TextRenderer.MeasureText(lb.Text,f);               
					lb.ClientSize = new Size(sz.Width,sz.Height);
			
					if(cStrLetth1>=sz.Width){
						int sss=cStrLetth1-sz.Width;
						lb.Location = new Point(bX+sss,bY);
					}

					TextBox TB = new TextBox();
					// "numeric" entries use Naga_TextBoxNumber, and other types use a plain
					// TextBox.
					if(b[1]=="numeric"){
						TB = new Naga_TextBoxNumber();
					}
					TB.ReadOnly=ChkStatus(b[6]);
					TB.Name = b[0];
					TB.Location = new Point(bX+cStrLetth1, bY1);						
					// int.Parse throws if part 2 is not a whole number.
					TB.MaxLength=int.Parse(b[2]);
					
					strs="";
					// The sample text is the first digit of each index, stopping after index 50.
					// MaxLength 12 gives "012345678911", up to 51 characters.
					for(int x=0;x<TB.MaxLength;x++){
						strs+=x.ToString().Substring(0,1);
						if(x==50){
							break;
						}
					}			
					Size size = System.Windows.Forms.TextRenderer.MeasureText(strs,f); 
					TB.ClientSize = new Size(size.Width,size.Height);

					if(size.Width>=cPoint){
						cPoint=size.Width;
					}

					this.Controls.AddRange(new System.Windows.Forms.Control[] {lb,TB});
					if(cData.Tables.Count>0){
						if(cData.Tables[0].Rows.Count>0){							
							TB.Text = cData.Tables[0].Rows[0][TB.Name].ToString().Trim();							
						}
					}
					bY+=43;
					bY1+=43;
					cCount++;
				}

				// Widens past 300 only when the label column plus the widest box needs it.
				if(cWidth>cPoint+bX+cStrLetth1){
				}else{
					cWidth=bX+cStrLetth1+cPoint+30;
				}
				// The height is 37 px per box plus 104, for example 5 boxes give 289, with no cap
				// here.
				cHeight=37*cCount+bX+43+39+10;
				this.Width=cWidth;
				this.Height=cHeight;
			}
		}

		/// <summary>
		/// The toolbar buttons are wired on Load, so Save_Click and Cancel_Click run from the
		/// toolbar only after the form has loaded.
		/// </summary>
		private void Form_Dynamic2_Load(object sender, System.EventArgs e)
		{
			bt_Save.Click += new System.EventHandler(this.Save_Click);
			bt_Cancel.Click += new System.EventHandler(this.Cancel_Click);
		}		

		/// <summary>
		/// Keyboard shortcuts: F10 saves, Escape cancels, Enter on a key-down (WM_KEYDOWN 0x100)
		/// moves to the next control, and Up/Down move backward/forward through the tab order.
		/// Returning true marks the key as handled so the focused control does not also get it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,  Keys keyData)
		{
				object cSender=new object();
				EventArgs ce = new EventArgs();
				if(keyData==Keys.F10){
					this.Save_Click((Object) cSender, (EventArgs) ce);
					return true;
				}
				if(keyData==Keys.Escape){
					this.Cancel_Click((Object) cSender, (EventArgs) ce);
					return true;
				}
				if(msg.Msg==0x0100){ // KeyDown =0x100
					if(keyData==Keys.Return){
						System.Windows.Forms.SendKeys.Send("\t");
						return true;
					}
				}
				if(keyData==Keys.Up){										
					System.Windows.Forms.SendKeys.Send("+{Tab}");
					return true;
				}	

				if(keyData==Keys.Down){										
					System.Windows.Forms.SendKeys.Send("{Tab}");
					return true;
				}		

				// Other keys get normal processing.
				return base.ProcessCmdKey(ref msg,keyData);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Dynamic2));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.bt_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(35, 35);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_Save,
            this.toolStripSeparator1,
            this.bt_Cancel,
            this.toolStripSeparator2});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(299, 36);
			this.toolStrip1.TabIndex = 59;
			this.toolStrip1.Text = "toolStrip1";
			this.bt_Save.Image = MiriZa.Properties.Resources.save24;
			this.bt_Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bt_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bt_Save.Name = "bt_Save";
			this.bt_Save.Size = new System.Drawing.Size(114, 33);
			this.bt_Save.Text = "บันทึก (F10)";
			this.bt_Save.ToolTipText = "บันทึกข้อมูล (F10)";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
			// 
			// bt_Cancel
			// 
			this.bt_Cancel.Image = MiriZa.Properties.Resources.cancel24;
			this.bt_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bt_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bt_Cancel.Name = "bt_Cancel";
			this.bt_Cancel.Size = new System.Drawing.Size(118, 33);
			this.bt_Cancel.Text = "ยกเลิก (ESC)";
			this.bt_Cancel.ToolTipText = "ยกเลิก (ESC)";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
			// 
			// Form_Dynamic2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 26F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Azure;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(299, 188);
			this.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("BrowalliaUPC", 15.75F);
			this.ForeColor = System.Drawing.Color.MediumBlue;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.Name = "Form_Dynamic2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dynamic2";
			this.Load += new System.EventHandler(this.Form_Dynamic2_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
