/*
 * Builds an add or edit data-entry form at run time from a Naga_Dynamic1Table field list, prefills
 * it from one fetched row, and writes the entry back as a generated INSERT or UPDATE. The
 * constructor loads the row before GenerateControls lays out one labelled input per field, along
 * with lookup buttons and calendar buttons. GenerateControls also queues read-only result boxes in
 * aPoint, which GenerateTextBox creates last. Lookup buttons go through ClickHandler to the owning
 * Form_DynamicPG1, and every calendar button shares one hidden MonthCalendar. Save_Click reads
 * controls back by field name, validates them and runs the SQL, setting ChkOk on success. SetFild
 * and CreateText are a separate layout path driven by comma-separated field strings.
 */
using System;
using System.Windows.Forms;

using System.Collections;
using System.Drawing;
using System.Data;
using System.Globalization;

using wr_Lib1;
using wr_Lib1.ThaiFunction;


namespace MiriZa
{
	/// <summary>
	/// Summary description for Form_DynamicPG2.
	/// </summary>

	public class Form_DynamicPG2 : System.Windows.Forms.Form
	{  
		/// <summary>
		/// Mode chosen by the caller: 0 builds an INSERT in Save_Click and leaves key fields
		/// editable, while 1 builds an UPDATE keyed on the PK fields and locks them.
		/// </summary>
		private int SET;
		/// <summary>
		/// Becomes true only when the executed INSERT or UPDATE reports more than zero affected
		/// rows. Save_Click then closes the form.
		/// </summary>
		public bool ChkOk=false;
		/// <summary>
		/// Result of the constructor query. Only row 0 of table 0 is read, and only when both
		/// exist; otherwise every control keeps its default value.
		/// </summary>
		private DataSet cData=new DataSet();
		/// <summary>
		/// Field descriptor strings for the CreateText path. Entry 0 holds the title in its second
		/// comma part, and each later entry describes one field.
		/// </summary>
		private System.Collections.ArrayList Fild=new System.Collections.ArrayList();
		/// <summary>
		/// Table and field definitions that drive the layout, the lookups and the save.
		/// </summary>
		private Naga_Dynamic1Table dt;

		/// <summary>
		/// Calendar button that was clicked last. It is set in MonthCalendar_Click and read in
		/// monthCalendar_DateSelected, so a date selection assumes a click came first.
		/// </summary>
		private Button button;
		/// <summary>
		/// Colon-separated parts of a field's Field_ButtonFind: [0] is the lookup button name, [3]
		/// lists the source control names and [4] lists the target control names, each split on
		/// '~'.
		/// </summary>
		private string[] ButtonF;
		private string[] ButtonFName;
		/// <summary>
		/// Pending result-box positions, each stored as "x,y,controlName". GenerateControls fills
		/// it and GenerateTextBox consumes it.
		/// </summary>
		private System.Collections.ArrayList aPoint;

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton bt_Save;
		private System.Windows.Forms.ToolStripButton bt_Cancel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// Data_Edit replaces the "[key]" placeholder in dt.Sql2 to fetch the row being edited. The
		/// row must be loaded before GenerateControls, because each control reads its starting
		/// value from cData as it is created.
		/// </summary>
		public Form_DynamicPG2(Naga_Dynamic1Table cdt , string Data_Edit,int set)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aPoint=new System.Collections.ArrayList();
			DB_eProcurement eP=new DB_eProcurement();
			dt=cdt;

			cData=eP.DataSetSelect(dt.Sql2.Replace("[key]",Data_Edit));
			SET=set;
			GenerateControls();
		}
		 
		/// <summary>
		/// Runs a lookup for the clicked question button. It finds the field whose Field_ButtonFind
		/// names this button and collects the texts of the controls listed in part [3]. It passes
		/// them to the owner's ClickButton, then copies the returned values by position into the
		/// controls listed in part [4].
		/// </summary>
		private void ClickHandler(object sender, System.EventArgs e) 
		{ 
			Button btn = sender as Button;
			ArrayList aVal=new ArrayList();
			Naga_Dynamic1FieldSets cFS;
			// Only the first field whose button name matches is used; the break stops the scan.
			if (dt.Table_FieldLists.Count>0)
			{
				for (int i=0;i<dt.Table_FieldLists.Count;i++)
				{
					cFS=dt.GetFieldLists(i);
					if(cFS.Field_ButtonFind.Trim().Length>0)
					{
					ButtonF=cFS.Field_ButtonFind.Split(':');
					if(ButtonF[0].Trim()==btn.Name.ToString().Trim())
					{
					
						string[] bF1Aaa=ButtonF[3].Split('~');
						for(int bb=0;bb<bF1Aaa.Length;bb++)
						{
							// The source names must match controls added directly to the form; a
							// control nested inside another is not found through this.Controls.
							aVal.Add(this.Controls[bF1Aaa[bb].ToString()].Text);	
						}
						break;
					}
					}
				}
			}

			// The owner must be a Form_DynamicPG1. Any other owner type makes this cast throw
			// InvalidCastException.
			Form_DynamicPG1 fPG1=(Form_DynamicPG1)Owner;
			aVal=fPG1.ClickButton(btn.Name.ToString(),aVal);
			// An empty reply leaves every target control unchanged.
			if (aVal.Count>0)
			{
			if (dt.Table_FieldLists.Count>0)
			{
				for (int i=0;i<dt.Table_FieldLists.Count;i++)
				{
					cFS=dt.GetFieldLists(i);
					if(cFS.Field_ButtonFind.Trim().Length>0)
					{
						ButtonF=cFS.Field_ButtonFind.Split(':');
						if(ButtonF[0].Trim()==btn.Name.ToString().Trim())
						{
							string[] bF2Aaa=ButtonF[4].Split('~');
							for(int bb=0;bb<bF2Aaa.Length;bb++)
							{
								if(this.Controls[bF2Aaa[bb].ToString()].GetType().ToString()=="System.Windows.Forms.ComboBox")
								{
									// For a combo target, the text before the first comma sets how
									// many leading characters must match. A reply "07,Name"
									// selects the first item that starts with "07".
									string[] cAgeType=aVal[bb].ToString().Trim().Split(',');
									ComboBox cmb=this.Controls[bF2Aaa[bb].ToString()] as ComboBox;
									if(cmb.Items.Count>0)
									{
										for(int ii=0;ii<cmb.Items.Count;ii++)
										{
											if(cmb.Items[ii].ToString().Substring(0,cAgeType[0].Length)==aVal[bb].ToString().Substring(0,cAgeType[0].Length))
											{
												cmb.Text=cmb.Items[ii].ToString();
												break;
											}
										}
									}
								}
								else
								{
										// Non-combo targets take reply value bb directly, so the
										// reply order must follow the '~' order of part [4].
										this.Controls[bF2Aaa[bb].ToString()].Text=aVal[bb].ToString();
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
		/// Creates the read-only result boxes queued in aPoint, each starting 35 px right of its
		/// question button. Each box stretches to the given right edge minus 32 px. For example,
		/// with cWidth 370 and a button at x 250, the box sits at x 285 and is 88 px wide.
		/// </summary>
		private void GenerateTextBox(int cWidth)
		{
			if(aPoint.Count>0)
			{
				for(int i=0;i<aPoint.Count;i++)
				{
					string[] cAgeType = aPoint[i].ToString().Split(',');
					
					TextBox oTextbox=new TextBox();
					oTextbox.Name=cAgeType[2].Trim();
					oTextbox.Location=new System.Drawing.Point(int.Parse(cAgeType[0])+35,int.Parse(cAgeType[1]));
					oTextbox.TextAlign=HorizontalAlignment.Left;
					oTextbox.ReadOnly=true;
					
					if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
					{
						// The box's name is the column read from the loaded row, so that name must
						// exist in the result set.
						oTextbox.Text=cData.Tables[0].Rows[0][oTextbox.Name].ToString().Trim();
					}

					oTextbox.Width=cWidth-int.Parse(cAgeType[0])-32;
					oTextbox.Height=37;


					this.Controls.AddRange(new	Control[]{oTextbox});
				}
			}
		}

		/// <summary>
		/// Adds a 27x37 question button 5 px right of x, named after the Field_ButtonFind key.
		/// ClickHandler uses that name to find the matching field again.
		/// </summary>
		private void GenerateButton(int x,int y,string cName)
		{
			Button btnQuestion=new Button();
			btnQuestion.Click += new System.EventHandler(ClickHandler);   
			btnQuestion.Font=new Font("CordiaUPC",16,FontStyle.Regular);
			btnQuestion.Image = ((System.Drawing.Image) MiriZa.Properties.Resources.Question24x24);
			btnQuestion.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			btnQuestion.Width=27;
			btnQuestion.Height=37;
			btnQuestion.Location=new System.Drawing.Point(x+5,y);
			btnQuestion.Name=cName;

			this.Controls.Add(btnQuestion);
		}

		/// <summary>
		/// Lays out one row per field, with labels starting at y 50 and inputs at y 47, each row 43
		/// px below the last. x is the left margin, j the widest label width, m the widest input
		/// width, and n the right edge of the last radio option row. The first loop only measures
		/// labels so that the second loop can right-align them against j.
		/// </summary>
		private void GenerateControls()
		{
			Naga_Dynamic1FieldSets cFieldSets;
			int x=12;
			int y=50;
			int y2=47;
			int cWidth=300;
			int cHeight=483;
			int j=0;
			int h=0;
			int m=0;
			int n=0;
			int x1=0;
			if(dt.Table_FieldLists.Count>0)
			{
				Font cFont=new System.Drawing.Font("CordiaUPC",16,FontStyle.Regular);
				// Sets the window title from the table's long description.
				this.Text = "เพิ่ม/แก้ไข " + dt.Table_LongDetail;

				for(int f=0;f<dt.Table_FieldLists.Count;f++)
				{
					cFieldSets=dt.GetFieldLists(f);
					Label lbl1=new Label();
					lbl1.Text=cFieldSets.Field_LongDetail;
					if(cFieldSets.Field_LongDetail.Length>x1)
					{
						x1=cFieldSets.Field_LongDetail.Length;
					}
					// Label widths are measured in the same CordiaUPC 16 font used for the inputs,
					// so both columns line up.
					System.Drawing.Size size=TextRenderer.MeasureText(lbl1.Text.Trim(),cFont);
					lbl1.ClientSize=new Size(size.Width,size.Height);
					if(size.Width > j)
					{
						j= size.Width;
					}
				}


				for(int f=0;f<dt.Table_FieldLists.Count;f++)
				{
					string cWork_text="";
					

					cFieldSets=dt.GetFieldLists(f);
					Label lbl=new Label();
					lbl.Name="lb_" + cFieldSets.Field_Name;
					lbl.Text=cFieldSets.Field_LongDetail;
					lbl.BackColor=Color.Transparent;

					System.Drawing.Size size=TextRenderer.MeasureText(lbl.Text,cFont);
					lbl.ClientSize=new Size(size.Width,size.Height);
					// Right-aligns each label inside the label column. With j 120 and a label 80
					// px wide, the label starts at x 12+40=52, and every input starts at x+j.
					if(j >= size.Width)
					{
						int cWidth_Gap=j-size.Width;
						lbl.Location=new System.Drawing.Point(x+cWidth_Gap,y);
					}


					if(cFieldSets.Field_Type.ToString()=="double" || cFieldSets.Field_Type.ToString()=="int" || cFieldSets.Field_Type.ToString()=="string")
					{
						if(cFieldSets.Field_Type.ToString()=="double" || cFieldSets.Field_Type.ToString()=="int")
						{
							// Naga_TextBoxNumber is used for both numeric types; an int field gets
							// zero decimal places.
							Naga_TextBoxNumber cTXT=new Naga_TextBoxNumber();
							if(cFieldSets.Field_Type.ToString()=="int")
							{
								cTXT.SetDecimal(0);
							}

							// In edit mode a key field is locked and centred. In add mode it stays
							// editable but is still centred, while other numbers are
							// right-aligned.
							if(cFieldSets.Field_PK && SET==1)
							{
								cTXT.ReadOnly=cFieldSets.Field_PK;
								cTXT.TextAlign=HorizontalAlignment.Center;
							}
							else
							if(cFieldSets.Field_PK)
							{
								cTXT.TextAlign=HorizontalAlignment.Center;
							}
							else
							{
								cTXT.TextAlign=HorizontalAlignment.Right;
							}
							if(cFieldSets.Field_Default.Length>0)
							{
								cTXT.Text=cFieldSets.Field_Default;
							}
							cTXT.Name=cFieldSets.Field_Name;
							cTXT.Location=new System.Drawing.Point(x+j,y2);
							// The maximum length is one more than Field_Length.
							cTXT.MaxLength=cFieldSets.Field_Length+1;
							cWork_text="";

							// Width is sized by measuring a run of 'A' characters, Field_Length
							// long but capped at 50. A field of length 8 is sized to "AAAAAAAA".
							cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_Length,50),'A');

							System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
							cTXT.ClientSize=new Size(size2.Width,size2.Height);
							if(size2.Width>m)
							{
								m=size2.Width;
							}

							//AddButtonQuestion
							if(cFieldSets.Field_ButtonFind.Trim().Length>0)
							{
								//Type 0 ใช้กับ ADD
								//Type 1 ใช้กับ Edit
								if(SET==0 || (SET==1 && !cFieldSets.Field_PK))
								{
									ButtonF=cFieldSets.Field_ButtonFind.Split(':');
									ButtonFName=ButtonF[4].Split('~');

									// The button sits just right of the input. When the field does
									// not generate its own ID, the second target name in part [4]
									// also gets a result box queued at the button position.
									GenerateButton(x+j+size2.Width,y2,ButtonF[0]);
									//กรณี Generate ID อยู่แล้ว ไม่ต้องเซ็ต Textbox
									if(!cFieldSets.Field_GenerateID)
									{
										aPoint.Add((x+j+size2.Width).ToString() + "," + y2.ToString() + "," + ButtonFName[1]);
									}
								}
							}
							
							if(cFieldSets.Field_GenerateID)
							{
								cTXT.ReadOnly=cFieldSets.Field_GenerateID;
							}

							if(cFieldSets.Field_Show)
							{
								this.Controls.AddRange(new	Control[]{lbl,cTXT});
							}
							else
							{
								// A hidden field takes back its row height here, so after the +43
								// at the end of the loop the next field reuses the same y.
								y2=y2-43;
							}

							if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
							{
								// A loaded row replaces any Field_Default text set above.
								cTXT.Text=cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString().Trim();
							}

							if(SET==1 && cFieldSets.Field_ReadOnly_Edit)
							{
								cTXT.ReadOnly=cFieldSets.Field_ReadOnly_Edit;
							}

						}
						else
						{
							// String fields use a plain TextBox. They are locked when
							// Field_ReadOnly is set, or when they are key fields in edit mode.
							TextBox cTXT = new System.Windows.Forms.TextBox();
							if(cFieldSets.Field_ReadOnly)
							{
								cTXT.ReadOnly=cFieldSets.Field_ReadOnly;
							}
							if(cFieldSets.Field_PK && SET==1)
							{
								cTXT.ReadOnly=cFieldSets.Field_PK;
							}
							cTXT.Name=cFieldSets.Field_Name;
							cTXT.Location=new System.Drawing.Point(x+j,y2);
							cTXT.MaxLength=cFieldSets.Field_Length;
							if(cFieldSets.Field_Default.Length>0)
							{
								cTXT.Text=cFieldSets.Field_Default;
							}
							cTXT.TextAlign=HorizontalAlignment.Left;
							cWork_text="";

							cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_Length,50),'A');
						  
							System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
							cTXT.ClientSize=new Size(size2.Width,size2.Height);
							if(size2.Width>m)
							{
								m=size2.Width;
							}
							

							//AddButtonQuestion
							if(cFieldSets.Field_ButtonFind.Trim().Length>0)
							{
								//Type 0 ใช้กับ ADD
								//Type 1 ใช้กับ Edit
								if(SET==0 || (SET==1 && !cFieldSets.Field_PK))
								{
									ButtonF=cFieldSets.Field_ButtonFind.Split(':');
									ButtonFName=ButtonF[4].Split('~');

									GenerateButton(x+j+size2.Width,y2,ButtonF[0]);
									//กรณี Generate ID อยู่แล้ว ไม่ต้องเซ็ต Textbox
									if(!cFieldSets.Field_GenerateID)
									{
										aPoint.Add((x+j+size2.Width).ToString() + "," + y2.ToString() + "," + ButtonFName[1]);
									}
								}
							}

							if(cFieldSets.Field_GenerateID)
							{
								cTXT.ReadOnly=cFieldSets.Field_GenerateID;
							}

							if(cFieldSets.Field_Show)
							{
								// String labels are repositioned onto the input row, 3 px lower.
								// Other types keep the label position set from y above.
								lbl.Location=new System.Drawing.Point(x+(j-size.Width),y2+3);
								this.Controls.AddRange(new	Control[]{lbl,cTXT});
							}
							else
							{
								y2=y2-43;
							}

							if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
							{
								cTXT.Text=cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString().Trim();
							}

							if(SET==1 && cFieldSets.Field_ReadOnly_Edit)
							{
								cTXT.ReadOnly=cFieldSets.Field_ReadOnly_Edit;
							}

						}
					}


					// Combo fields list Field_ValueLists as their items in a drop-down-only box,
					// so the user can pick only from those items.
					if(cFieldSets.Field_Type.ToString()=="combo")
					{
						System.Windows.Forms.ComboBox cCMB = new System.Windows.Forms.ComboBox();
						cCMB.Name=cFieldSets.Field_Name;
						cCMB.Location=new System.Drawing.Point(x+j,y2);
						cCMB.MaxLength=cFieldSets.Field_Length;
						cCMB.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;

						if(cFieldSets.Field_ValueLists.Count>0)
						{
							for(int a=0;a< cFieldSets.Field_ValueLists.Count;a++)
							{
								cCMB.Items.Add(cFieldSets.Field_ValueLists[a].ToString());
								// The longest item, plus three spaces, becomes the sizing text, so
								// the box fits its widest choice. Padding with 'A' only lengthens
								// it up to min(Field_Length,50).
								if(cFieldSets.Field_ValueLists[a].ToString().Length > cWork_text.Length)
								{
									cWork_text=cFieldSets.Field_ValueLists[a].ToString() + "   ";
								}
							}
						}

						if(cFieldSets.Field_Default.Length>0)
						{
							wr_ComboBox aCombobox = new wr_ComboBox();
							aCombobox.setValue(cCMB,cFieldSets.Field_Default);
						}

						cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_Length,50),'A');

						System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
						cCMB.ClientSize=new Size(size2.Width+10,size2.Height);
						if(size2.Width>m)
						{
							m=size2.Width;
						}

						// A generated-ID combo is disabled rather than read-only, because a
						// drop-down list has no read-only mode.
						if(cFieldSets.Field_GenerateID)
						{
							cCMB.Enabled=false;
						}

						if(cFieldSets.Field_Show)
						{
							this.Controls.AddRange(new	Control[]{lbl,cCMB});
						}
						else
						{
							y2=y2-43;
						}

						if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
						{
							// A NULL column leaves the default selection. Otherwise the stored
							// value is cut to Field_Length before being matched through
							// wr_ComboBox.setValue.
							if(cData.Tables[0].Rows[0][cFieldSets.Field_Name]!=DBNull.Value)
							{
								wr_ComboBox aCombobox = new wr_ComboBox();
								string cCmbValue=cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString();
								aCombobox.setValue(cCMB,cCmbValue.Substring(0,Math.Min(cCmbValue.Length,cFieldSets.Field_Length)));
							}
						}

						if(SET==1 && cFieldSets.Field_ReadOnly_Edit)
						{
							cCMB.Enabled=!cFieldSets.Field_ReadOnly_Edit;
						}

					}

					// Date fields use a MaskedTextBox with the mask 00/00/0000, so Save_Click
					// receives ten characters with the slashes when it is fully filled.
					if(cFieldSets.Field_Type.ToString()=="date" || cFieldSets.Field_Type.ToString()=="thaidate")
					{
					
						MaskedTextBox mTXT=new MaskedTextBox();
						if(cFieldSets.Field_PK && SET==1)
						{
							mTXT.ReadOnly=cFieldSets.Field_PK;
						}
						if(cFieldSets.Field_Default.Length>0)
						{
							mTXT.Text=cFieldSets.Field_Default;
						}
						mTXT.Name=cFieldSets.Field_Name;
						mTXT.Location=new System.Drawing.Point(x+j,y2);
						mTXT.MaxLength=cFieldSets.Field_Length;
						mTXT.Mask="00/00/0000";
						mTXT.TextAlign=HorizontalAlignment.Left;
						mTXT.ValidatingType = typeof(System.DateTime);

						cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_Length,50),'A');

						System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
						mTXT.ClientSize=new Size(size2.Width,size2.Height);

						// The calendar button is placed inside the masked box at its right edge
						// and shares the field's name. MonthCalendar_Click uses that shared name
						// to find the box.
						Button btn = new Button();
						btn.Size = new Size(29, 32);
						btn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
						btn.Image = (System.Drawing.Image) MiriZa.Properties.Resources.calendar;
						btn.BackColor = System.Drawing.SystemColors.Control;
						btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
						btn.Location = new Point(mTXT.Width-32, 0);

						btn.Click += new System.EventHandler(MonthCalendar_Click);
						btn.Cursor=Cursors.Arrow;
						btn.Name=cFieldSets.Field_Name;

						mTXT.Controls.Add(btn);

						if(size2.Width>m)
						{
							m=size2.Width;
						}

						if(cFieldSets.Field_GenerateID)
						{
							mTXT.ReadOnly=cFieldSets.Field_GenerateID;
						}

						if(cFieldSets.Field_Show)
						{
							this.Controls.AddRange(new	Control[]{lbl,mTXT});
						}
						else
						{
							y2=y2-43;
						}

						if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
						{
							ThaiDate tDate=new ThaiDate();
							// The stored value is converted through ThaiDate.CovertSDate2TDate
							// before display, and it replaces any default.
							mTXT.Text=tDate.CovertSDate2TDate(cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString().Trim());
						}	

					}


					// Checkbox fields carry their own caption, so no separate label is added. A
					// Field_Default of "0" starts them checked.
					if(cFieldSets.Field_Type.ToString()=="bool")
					{
						CheckBox chk = new CheckBox();
						chk.Name=cFieldSets.Field_Name;
						chk.Text=cFieldSets.Field_LongDetail;
						chk.BackColor=Color.Transparent;
						if(cFieldSets.Field_Default.Length>0)
						{
							if(cFieldSets.Field_Default.Trim()=="0")
							{
								chk.Checked=true;
							}
						}
						chk.Location=new System.Drawing.Point(x+j,y2);
						// The checkbox is sized to its caption length plus 2 in 'A's, capped at
						// 50.
						cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_LongDetail.Length+2,50),'A');
					    
						System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
						chk.ClientSize=new Size(size2.Width,size2.Height);
						if(size2.Width>m)
						{
							m=size2.Width;
						}

						if(cFieldSets.Field_Show)
						{
							this.Controls.AddRange(new	Control[]{chk});
						}
						else
						{
							y2=y2-43;
						}

						if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
						{
							// Only a stored "1" counts as checked; any other value, including
							// empty, unchecks the box.
							if(cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString().Trim()=="1")
							{
								chk.Checked=true;
							}
							else
							{
								chk.Checked=false;
							}
						}	

					}

					// Each value-list entry becomes one radio option laid out left to right. The
					// entry text from index 2 onward is the caption, and its first Field_Length
					// characters are the stored value.
					if(cFieldSets.Field_Type.ToString()=="radio")
					{
						if(cFieldSets.Field_ValueLists.Count>0)
						{
							int cW=0;
							// The radio label is added even when Field_Show is false.
							this.Controls.AddRange(new	Control[]{lbl});
							for(int a=0;a< cFieldSets.Field_ValueLists.Count;a++)
							{
								RadioButton RD = new RadioButton();
								RD.Name=cFieldSets.Field_Name;
								RD.BackColor=Color.Transparent;
								RD.Text=cFieldSets.Field_ValueLists[a].ToString().Substring(2);
								RD.Location=new System.Drawing.Point(x+j+cW,y2);
					
								// cWork_text is not reset between options and PadRight never
								// shortens it, so each option is at least as wide as the widest
								// one before it.
								cWork_text=cWork_text.PadRight(Math.Min(cFieldSets.Field_ValueLists[a].ToString().Substring(2).Length,50),'A');

								System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
								RD.ClientSize=new Size(size2.Width,size2.Height);
								cW=cW+size2.Width;
								// n keeps the right edge of the latest option and can widen the
								// form later.
								n=x+j+cW;
								if(size2.Width>m)
								{
									m=size2.Width;
								}
								if(cFieldSets.Field_Show)
								{
									this.Controls.AddRange(new	Control[]{RD});
								}
								else
								{
									// When the field is hidden, this runs once per option, so the
									// y offset shrinks by 43 for each entry.
									y2=y2-43;
								}

								if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
								{
									// An option is checked when the stored value equals the first
									// Field_Length characters of its entry.
									if(cData.Tables[0].Rows[0][cFieldSets.Field_Name].ToString().Trim()==cFieldSets.Field_ValueLists[a].ToString().Substring(0,cFieldSets.Field_Length).Trim())
									{
										RD.Checked=true;
									}
									else
									{
										RD.Checked=false;
									}
								}	
							}
						}
					}
					// Both label and input rows move down 43 px per field, and h counts the
					// fields.
					y+=43;
					y2+=43;
					h=h+1;


				}

				// One shared calendar serves every date field. It is added hidden, and
				// MonthCalendar_Click moves and shows it.
				MonthCalendar mon=new MonthCalendar();
				mon.ShowToday=true;
				mon.Font=new Font("Microsoft Sans Serif",8.25F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(222)));
				mon.DateSelected+=new DateRangeEventHandler(monthCalendar_DateSelected);
				mon.MouseLeave+=new EventHandler(monthCalendar_MouseLeave);

				
				mon.Location =new	Point(x+j, y2-37 );

				// It hides again when the mouse leaves it or when a date is picked.
				mon.Hide();
				this.Controls.AddRange(new	Control[]{mon});

				
				//กำหนดขนาดความยาว
				if(cWidth > m+x+j )
				{
				}
				else
				{
					// The default width of 300 is kept while it is larger than x+j+m. Otherwise
					// the form takes either the label-plus-input width plus 30, or the radio right
					// edge n, whichever is larger.
					if( x+j+m+30 < n )
					{
						cWidth=n;
					}
					else
					{
						cWidth=x+j+m+30;
					}
				}

				//กำหนดความสูง
				cHeight=y2+39;

				this.Width=cWidth;
				// Height is the last input y plus 39, capped at 756. For example, five shown
				// fields give y2 = 47+5*43 = 262 and a height of 301.
				if(cHeight>756)
				{
					this.Height=756;
				}
				else
				{
					this.Height=cHeight;
				}

				// Result boxes are created last, once the final width is known, so each can
				// stretch to the form's right edge.
				GenerateTextBox(cWidth-30);

			}

		}

		private void monthCalendar_MouseLeave(object sender, EventArgs e)
		{
			MonthCalendar aMonth = sender as MonthCalendar;
			aMonth.Hide();
		}

		/// <summary>
		/// Writes the chosen end date in Thai form into the masked box that has the last clicked
		/// button's name, then hides the calendar. Focus returns to that button.
		/// </summary>
		private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			MonthCalendar aMonth = sender as MonthCalendar;
			ThaiDate cDate=new ThaiDate();
			cDate.setDate(aMonth.SelectionEnd.Date.Day,aMonth.SelectionEnd.Date.Month,aMonth.SelectionEnd.Date.Year);

			foreach(Control aRow in this.Controls)
			{
				if (aRow.GetType().ToString()=="System.Windows.Forms.MaskedTextBox")
				{
					if(button.Name.ToString().Trim()==aRow.Name.ToString().Trim())
					{
						aRow.Text=cDate.getThaiDate();
					}
				}
			}
			aMonth.Hide();
			button.Focus();
		}
		
		
		/// <summary>
		/// Toggles the shared calendar for the clicked date button. The first form-level control
		/// with the button's name supplies the anchor position.
		/// </summary>
		private void MonthCalendar_Click(object sender, EventArgs e)
		{
			int x=0;
			int y=0;
			button = sender as Button;

			foreach(Control aRow in this.Controls)
			{
				if (aRow.Name==button.Name)
				{
					x=aRow.Location.X;
					y=aRow.Location.Y;
					break;
				}
			}

			foreach(Control aRow in this.Controls)
			{
				if (aRow.GetType().ToString()=="System.Windows.Forms.MonthCalendar")
				{
					if(aRow.Visible==true)
					{
						aRow.Hide();
					}
					else
					{
						// Near the bottom of the form, where y+225 would pass the form height, the
						// calendar opens 152 px above the field; otherwise it opens 37 px below
						// it.
						if((y+225)>this.Height)
						{
							aRow.BringToFront();
							aRow.Location=new	Point(x, y-152 );
							aRow.Show();
						}
						else
						{
							aRow.BringToFront();
							aRow.Location=new	Point(x, y+37 );
							aRow.Show();
						}
					}
					break;
				}
			}


		}
		
		/// <summary>
		/// Walks the field list in order and matches each field to the first form control with the
		/// same name. It validates the value and adds it to a wr_GenSQLStatement, then runs an
		/// INSERT for SET 0 or an UPDATE for SET 1. Any failed check shows the field's alert and
		/// returns before any SQL is built or run.
		/// </summary>
		private void Save_Click(object sender, System.EventArgs e)
		{
			DB_eProcurement eP=new DB_eProcurement();
			wr_GenSQLStatement c1=new wr_GenSQLStatement();

			if(SET==0)
			{
				if(dt.Table_FieldLists.Count>0)
				{
					Naga_Dynamic1FieldSets cFS;
					for(int f=0;f<dt.Table_FieldLists.Count;f++)
					{
						cFS=dt.GetFieldLists(f);
						for(int k=0;k<this.Controls.Count;k++)
						{
							// Fields marked Field_NotSave are skipped, even when a control exists
							// for them.
							if(cFS.Field_NotSave)
							{
							}
							else
							if(cFS.Field_Name.Trim()==this.Controls[k].Name.Trim())
							{
								///combo
								if(cFS.Field_Type.ToString()=="combo")
								{
									
									// Minimum-length checks use the trimmed text.
									// Field_MinInputCount 0 accepts an empty value.
									if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
									{
										
										// Case rule "0" keeps the text as typed, cut to
										// Field_Length. "U" and "L" pad or cut it to exactly
										// Field_Length and change its case. Any other code adds
										// nothing for the field.
										if(cFS.Field_CharCase=="0")
										{
											c1.AddField(cFS.Field_Name.Trim(), this.Controls[k].Text.Substring(0,Math.Min(this.Controls[k].Text.Length,cFS.Field_Length)));
										}
										
										if(cFS.Field_CharCase=="U")
										{
											c1.AddField(cFS.Field_Name.Trim(), this.Controls[k].Text.PadRight(cFS.Field_Length).Substring(0,cFS.Field_Length).ToUpper()  );
										}

										if(cFS.Field_CharCase=="L")
										{
											c1.AddField(cFS.Field_Name.Trim(), this.Controls[k].Text.PadRight(cFS.Field_Length).Substring(0,cFS.Field_Length).ToLower()  );										
										}
									}
									else
									{
										MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
										return;
									}
								}

								///string
								if(cFS.Field_Type.ToString()=="string")
								{
									
									if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
									{

										if(cFS.Field_CharCase=="0")
										{
											c1.AddField(cFS.Field_Name.Trim(),  this.Controls[k].Text.Trim()  );
										}
										
										if(cFS.Field_CharCase=="U")
										{
											c1.AddField(cFS.Field_Name.Trim(),  this.Controls[k].Text.Trim().ToUpper()  );
										}

										if(cFS.Field_CharCase=="L")
										{
											c1.AddField(cFS.Field_Name.Trim(),  this.Controls[k].Text.Trim().ToLower()  );										
										}
									}
									else
									{
										MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
										return;
									}

								}
                  
								///int
								if(cFS.Field_Type.ToString() =="int")
								{
									if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
									{
										// Insert mode parses both int and double fields with
										// double.Parse, so a non-numeric entry throws
										// FormatException here.
										c1.AddField(cFS.Field_Name.Trim(),  double.Parse(this.Controls[k].Text.Trim())  );
									}
									else
									{
										MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
										return;
									}
								}
							
								//double
								if(cFS.Field_Type.ToString() =="double")
								{
									if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
									{
										c1.AddField(cFS.Field_Name.Trim(),  double.Parse(this.Controls[k].Text.Trim())  );
									}
									else
									{
										MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
										return;
									}
								}


								//RADIO
								if(cFS.Field_Type.ToString() =="radio")
								{
									bool cPass=false;
									object[] aVal=null;
									// Every radio button on the form is scanned. A checked one
									// whose caption matches an entry of this field's value list
									// supplies the entry's first Field_Length characters.
									foreach(Control aRow in this.Controls)
									{
										if (aRow.GetType().ToString()=="System.Windows.Forms.RadioButton")
										{
											// RadioButton.ToString() ends with "Checked: True" or
											// "Checked: False", so the last colon part shows
											// whether it is selected.
											aVal = aRow.ToString().Split(':');
											if(aVal[aVal.Length-1].ToString().Trim()=="True")
											{
												if(cFS.Field_ValueLists.Count>0)
												{
													for(int j=0;j<cFS.Field_ValueLists.Count;j++)
													{
														if(aRow.Text.Trim()==cFS.Field_ValueLists[j].ToString().Substring(2).Trim())
														{
															c1.AddField(cFS.Field_Name.Trim(),  cFS.Field_ValueLists[j].ToString().Substring(0,cFS.Field_Length));
															cPass=true;
															break;
														}
													}
												}
											}
										}
									}
									// With no match, an optional field stores an empty string and
									// a required one stops the save.
									if(cPass==false)
									{
										if(cFS.Field_MinInputCount==0)
										{
											c1.AddField(cFS.Field_Name.Trim(), "");
										}
										else
										{
												MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
										}
									}
								}

								//bool

								if(cFS.Field_Type.ToString()=="bool")
								{
									// CheckBox.ToString() ends with the numeric CheckState, so the
									// part after the last colon is "1" when checked.
									object[] aVal = this.Controls[k].ToString().Split(':');
									if(aVal[aVal.Length-1].ToString().Trim()=="1")
									{
										c1.AddField(cFS.Field_Name.Trim(), "1");
									}
									else
									{
										c1.AddField(cFS.Field_Name.Trim(), "0");
									}
								}



								if(cFS.Field_Type.ToString()=="date" || cFS.Field_Type.ToString()=="thaidate")
								{
									// Only a full ten-character date is checked and stored; it is
									// rewritten from dd/mm/yyyy order to yyyy-mm-dd by swapping
									// the slash parts. Shorter text stores a single space, unless
									// the field is required.
									if(this.Controls[k].Text.Trim().Length==10)
									{
										if(!new ThaiDate().CheckThaiDate(this.Controls[k].Text.Trim()))
										{
											MessageBox.Show(this,"คุณใส่รูปแบบวันที่ไม่ถูกต้อง","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
										string[] aDate=this.Controls[k].Text.Trim().Split('/');
										c1.AddField(cFS.Field_Name.Trim(),  aDate[2] + "-" + aDate[1] + "-" + aDate[0]  );
									}
									else
									{
										if(cFS.Field_MinInputCount>0)
										{
											MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
										else
										{
											c1.AddField(cFS.Field_Name.Trim(),  " "  );
										}
									}
								}

								// The control for this field has been handled, so the scan moves
								// on to the next field.
								break;
							}

							
						}
            
					}   
					
					// The INSERT targets dt.Table_Name with all the fields added above.
					c1.createInsert(this.dt.Table_Name);
					
					if (eP.SQLExecuteRun( c1.Serialization() ) >0)
					{
						ChkOk=true;
					}
				
				}
			
			} //Set=0

			if(SET==1)
			{
				
				// WHERE clause built from the key fields; in edit mode they are only read, never
				// updated.
				string cPK="";
				if(dt.Table_FieldLists.Count>0)
				{
					Naga_Dynamic1FieldSets cFS;
					for(int f=0;f<dt.Table_FieldLists.Count;f++)
					{
						cFS=dt.GetFieldLists(f);
						for(int k=0;k<this.Controls.Count;k++)
						{
							if (cFS.Field_NotSave)
							{ }
							else
							if(cFS.Field_Name.Trim()==this.Controls[k].Name.Trim())
							{

								if(cFS.Field_PK)
								{

									if(cPK.Length>0)
									{
										if(cFS.Field_Type.ToString() =="int" || cFS.Field_Type.ToString() =="double")
										{
											// Numeric keys are parsed as decimal and written with
											// invariant formatting. Text keys are quoted, with
											// single quotes doubled. Two keys id 5 and code O'K
											// give "id= 5 and code= 'O''K'".
											cPK=cPK + " and " + cFS.Field_Name.Trim() +  "= " + decimal.Parse(this.Controls[k].Text.Trim()).ToString(CultureInfo.InvariantCulture)  ;
										}
										else
										{
											cPK=cPK + " and " + cFS.Field_Name.Trim() +  "= '" + this.Controls[k].Text.Replace("'","''") + "'"  ;
										}
									}
									else
									{
										if(cFS.Field_Type.ToString() =="int" || cFS.Field_Type.ToString() =="double")
										{
											cPK=cFS.Field_Name.Trim() + "= " + decimal.Parse(this.Controls[k].Text.Trim()).ToString(CultureInfo.InvariantCulture)  ;	
										}
										else
										{
											cPK=cFS.Field_Name.Trim() + "= '" + this.Controls[k].Text.Trim().Replace("'","''") + "'"  ;										
										}
									}

									
								}
								else
								{
									///combo
									if(cFS.Field_Type.ToString()=="combo")
									{
										if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
										{
											if(cFS.Field_CharCase=="0")
											{
												// In edit mode, case rule "0" stores only the first
												// Field_Length characters. A trimmed text shorter
												// than Field_Length stores a single space instead.
												if(this.Controls[k].Text.Trim().Length>=cFS.Field_Length)
												{
													c1.AddField(cFS.Field_Name.Trim(), this.Controls[k].Text.Substring(0,cFS.Field_Length));
												}
												else
												{
													c1.AddField(cFS.Field_Name.Trim(), " ");
												}
											}
										
											if(cFS.Field_CharCase=="U")
											{
												c1.AddField(cFS.Field_Name.Trim(),this.Controls[k].Text.Trim().PadRight(cFS.Field_Length).Substring(0,cFS.Field_Length).ToUpper());
											}

											if(cFS.Field_CharCase=="L")
											{
												c1.AddField(cFS.Field_Name.Trim(),this.Controls[k].Text.Trim().PadRight(cFS.Field_Length).Substring(0,cFS.Field_Length).ToLower());									
											}
										}
										else
										{
											MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}

									///string
									if(cFS.Field_Type.ToString()=="string")
									{
										
										if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
										{
											if(cFS.Field_CharCase=="0")
											{
												c1.AddField(cFS.Field_Name.Trim(),this.Controls[k].Text.Trim());
											}
										
											if(cFS.Field_CharCase=="U")
											{
												c1.AddField(cFS.Field_Name.Trim(),this.Controls[k].Text.Trim().ToUpper());
											}

											if(cFS.Field_CharCase=="L")
											{
												c1.AddField(cFS.Field_Name.Trim(),this.Controls[k].Text.Trim().ToLower());									
											}
										}
										else
										{
											MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}
                  
									///int
									if(cFS.Field_Type.ToString() =="int")
									{
										if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
										{
											// Edit mode parses int fields with int.Parse, so a
											// decimal entry throws FormatException here.
											c1.AddField(cFS.Field_Name.Trim(), int.Parse(this.Controls[k].Text.Trim()));
										}
										else
										{
											MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}
							
									//double
									if(cFS.Field_Type.ToString() =="double")
									{
										if(this.Controls[k].Text.Trim().Length>=cFS.Field_MinInputCount)
										{
											c1.AddField(cFS.Field_Name.Trim(), double.Parse(this.Controls[k].Text.Trim()));
										}
										else
										{
											MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
											return;
										}
									}


									//RADIO
									if(cFS.Field_Type.ToString() =="radio")
									{
										bool cPass=false;
										object[] aVal=null;
										foreach(Control aRow in this.Controls)
										{
											if (aRow.GetType().ToString()=="System.Windows.Forms.RadioButton")
											{
												aVal = aRow.ToString().Split(':');
												if(aVal[aVal.Length-1].ToString().Trim()=="True")
												{
													if(cFS.Field_ValueLists.Count>0)
													{
														for(int j=0;j<cFS.Field_ValueLists.Count;j++)
														{
															if(aRow.Text.Trim()==cFS.Field_ValueLists[j].ToString().Substring(2).Trim())
															{

																c1.AddField(cFS.Field_Name.Trim(),cFS.Field_ValueLists[j].ToString().Substring(0,cFS.Field_Length));
																cPass=true;
																break;
															}
														}
													}
												}
											}
										}
										if(cPass==false)
										{
											if(cFS.Field_MinInputCount==0)
											{
												c1.AddField(cFS.Field_Name.Trim(), "");
											}
											else
											{
												MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
										}
									}


									//bool

									if(cFS.Field_Type.ToString()=="bool")
									{
										object[] aVal = this.Controls[k].ToString().Split(':');
										if(aVal[aVal.Length-1].ToString().Trim()=="1")
										{
											c1.AddField(cFS.Field_Name.Trim(), "1");
										}
										else
										{
											c1.AddField(cFS.Field_Name.Trim(), "0");
										}
									}

									if(cFS.Field_Type.ToString()=="date" || cFS.Field_Type.ToString()=="thaidate")
									{

										// Edit mode accepts ten or more characters before the Thai
										// date check. The value is still split on '/' into three
										// parts.
										if(this.Controls[k].Text.Trim().Length>=10)
										{
											if(!new ThaiDate().CheckThaiDate(this.Controls[k].Text.Trim()))
											{
												MessageBox.Show(this,"คุณใส่รูปแบบวันที่ไม่ถูกต้อง","แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
											string[] aDate=this.Controls[k].Text.Trim().Split('/');
											c1.AddField(cFS.Field_Name.Trim(),  aDate[2] + "-" + aDate[1] + "-" + aDate[0]  );
										}
										else
										{
											if(cFS.Field_MinInputCount>0)
											{
												MessageBox.Show(this,cFS.Field_Alert,"แจ้งเตือน",MessageBoxButtons.OK,MessageBoxIcon.Hand);
												return;
											}
											else
											{
												c1.AddField(cFS.Field_Name.Trim(),  " "  );
											}
										}
									}
								}
								break;
							}

							
						}
            
					}   

					// The UPDATE uses the accumulated key condition. With no key fields, cPK stays
					// empty.
					c1.createUpdate(this.dt.Table_Name,cPK);

					if (eP.SQLExecuteRun( c1.Serialization() ) >0)
					{
						ChkOk=true;
					}
				}

			} //Set=1

			// The success message and Close follow only a positive affected-row count. Any other
			// result leaves the form open for correction.
			if(ChkOk==true)
			{
				MessageBox.Show(this,"บันทึกข้อมูลแล้วครับ","การทำงาน",MessageBoxButtons.OK,MessageBoxIcon.Information);
				base.Close();

			}
			else
			{
				MessageBox.Show(this,"ไม่สามารถบันทึกได้ !" ,"ผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Hand);

			}


		}

		/// <summary>
		/// Alternative setup that replaces Fild and immediately builds controls from it. Those
		/// controls are added alongside any controls already on the form.
		/// </summary>
		public void SetFild(System.Collections.ArrayList cFild)
		{
			Fild=cFild;
			CreateText();
		}

		/// <summary>
		/// Returns the ReadOnly setting for a field: only a status of "Y" (any case) makes it
		/// editable, and blank or other values lock it.
		/// </summary>
		private bool ChkStatus(string cSatus)
		{
			bool cResult=true;
			if(cSatus.Trim().Length>0)
			{
				if(cSatus.Trim().ToUpper()=="Y")
				{
					cResult=false;
				}
			}
			return cResult;
		}

		/// <summary>
		/// Lays out labelled text boxes from the Fild strings, skipping entry 0, which only
		/// provides the title. Each entry is split on commas: [0] is the name, [1] the type, [2]
		/// the maximum length, [5] the label and [6] the edit status.
		/// </summary>
		private void CreateText()
		{
			int x=12;
			int y=50;
			int y2=47;
			int cWidth=300;
			int cHeight=483;
			int j=0;
			int h=0;
			int m=0;
			int x1=0;
			if(Fild.Count>0)
			{
				string[] aVal = Fild[0].ToString().Split(',');
				this.Text="เพิ่ม/แก้ไข" + aVal[1];

				for(int i=1;i<Fild.Count;i++)
				{
					System.Drawing.Font cFont=new System.Drawing.Font("CordiaUPC",16,FontStyle.Regular);

					string[] aFild=Fild[i].ToString().Split(',');
					Label lbl1=new Label();
					lbl1.Text=aFild[5].Trim();
					if(aFild[5].Trim().Length>x1)
					{
						x1=aFild[5].Trim().Length;
					}
					System.Drawing.Size size=TextRenderer.MeasureText(lbl1.Text.Trim(),cFont);
					lbl1.ClientSize=new Size(size.Width,size.Height);
					if(size.Width > j)
					{
						j= size.Width;
					}
				}

				for(int i=1;i<Fild.Count;i++)
				{
					System.Drawing.Font cFont=new System.Drawing.Font("CordiaUPC",16,FontStyle.Regular);

					string[] aFild=Fild[i].ToString().Split(',');
					Label lbl=new Label();
					lbl.Name="lb_" + aFild[0];
					lbl.Text=aFild[5].Trim();

					System.Drawing.Size size=TextRenderer.MeasureText(lbl.Text,cFont);
					lbl.ClientSize=new Size(size.Width,size.Height);
					if(j >= size.Width)
					{
						int cWidth_Gap=j-size.Width;
						lbl.Location=new System.Drawing.Point(x+cWidth_Gap,y);
					}

						System.Windows.Forms.TextBox cTXT;
						// A type of "numeric" gets a Naga_TextBoxNumber; every other type gets a
						// plain TextBox.
						if(aFild[1]=="numeric")
						{
							cTXT=new Naga_TextBoxNumber();
						}
						else
						{
							cTXT = new System.Windows.Forms.TextBox();
						}
						cTXT.ReadOnly=ChkStatus(aFild[6]);
						cTXT.Name=aFild[0];
						cTXT.Location=new System.Drawing.Point(x+j,y2);
						// This int.Parse throws FormatException when part [2] is not a number.
						cTXT.MaxLength=int.Parse(aFild[2]);

						string cWork_text="";

						// The sizing text takes the first digit of each index up to MaxLength and
						// stops after index 50. A maximum length of 12 gives "012345678911"; long
						// fields stop at 51 characters.
						for(int b=0;b<cTXT.MaxLength;b++)
						{
							cWork_text=cWork_text + b.ToString().Substring(0,1);
							if(b==50)
							{
								break;
							}
						}

						System.Drawing.Size size2=TextRenderer.MeasureText(cWork_text,cFont);
						cTXT.ClientSize=new Size(size2.Width,size2.Height);
						if(size2.Width>m)
						{
							m=size2.Width;
						}
						this.Controls.AddRange(new	Control[]{lbl,cTXT});

						if(cData.Tables.Count>0 && cData.Tables[0].Rows.Count>0)
						{
							cTXT.Text=cData.Tables[0].Rows[0][cTXT.Name].ToString().Trim();
						}

					y+=43;
					y2+=43;
					h=h+1;

				}

				//กำหนดขนาดความยาว
				if(cWidth > m+x+j )
				{
				}
				else
				{
					cWidth=x+j+m+30;
				}
				//กำหนดความสูง

                this.Width=cWidth;

				// Height allows 37 px per field plus fixed margins. Four fields give
				// 148+12+43+39+10 = 252.
				cHeight=(h*37)+x+43+39+10;

				this.Height=cHeight;

			}

		}



		/// <summary>
		/// The toolbar Save and Cancel handlers are attached only when the form loads, not in
		/// InitializeComponent.
		/// </summary>
		private void Form_DynamicPG2_Load(object sender, System.EventArgs e)
		{
			bt_Save.Click += new System.EventHandler(this.Save_Click);
			bt_Cancel.Click += new System.EventHandler(this.Cancel_Click);
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}




		/// <summary>
		/// Keyboard shortcuts are handled before the focused control sees the key: F10 saves, Esc
		/// closes, and Enter moves to the next field. Up and Down move focus backward and forward,
		/// even inside a combo box.
		/// </summary>
		protected override bool ProcessCmdKey (ref Message msg, Keys keyData)
		{  
			object sender =  new object();
			System.EventArgs e = new System.EventArgs();
			if (keyData == Keys.F10) 
			{
				Save_Click(sender, e);
				return true;
			} 
			else if (keyData == Keys.Escape)
			{
				Cancel_Click(sender,e);
				return true;
			}
			else if(msg.Msg==0x100 && keyData==Keys.Return)
			{
				System.Windows.Forms.SendKeys.Send("\t");
				return true;
			}
			else if(keyData== Keys.Up)
			{
				System.Windows.Forms.SendKeys.Send("+{Tab}");
				return true;
			}
			else if(keyData== Keys.Down)
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");
				return true;
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData); 
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-built toolbar with Save and Cancel buttons. All field controls are added later
		/// at run time.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DynamicPG2));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.bt_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bt_Cancel = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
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
			// 
			// bt_Save
			// 
			this.bt_Save.Image = global::MiriZa.Properties.Resources.save24;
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
			this.bt_Cancel.Image = global::MiriZa.Properties.Resources.cancel24;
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
			// Form_DynamicPG2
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
			this.Name = "Form_DynamicPG2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dynamic2";
			this.Load += new System.EventHandler(this.Form_DynamicPG2_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
