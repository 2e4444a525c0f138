/*
 * Main window of the program: a menu strip, with a stretched picture filling the area below it.
 * Almost every menu handler follows one pattern: it creates a form, optionally configures it with
 * setter calls such as a title, a kind code or a report number, shows it modally, and then usually
 * disposes it. The window's own lifetime depends on the shared flag lChkLogOff. Log Off sets it,
 * shows the owner form and closes this one. Any other close ends the whole application from
 * FormClosed. One handler, CheckContractCOverDue, queries the database for outstanding contract
 * guarantees and builds an alert listing those near or past their due dates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;

namespace MiriZa
{
	/// <summary>
	/// Top-level menu window. It has no state beyond its controls and the log-off flag; each
	/// feature lives in the separate form that its menu handler opens.
	/// </summary>
	public class frm_main : System.Windows.Forms.Form
	{

		#region Properties
		/// <summary>
		/// Menu entries, separators and the background picture. All of them are created, nested
		/// into drop-downs and bound to their Click handlers in the designer setup method, so a new
		/// entry needs a field, its creation, a slot in a parent's DropDownItems and a handler.
		/// </summary>
		MenuStrip menuStrip1;
		ToolStripMenuItem mainMenu1ToolStripMenuItem;
		ToolStripMenuItem mainMenu2ToolStripMenuItem;
		ToolStripMenuItem mainMenu3ToolStripMenuItem;
		ToolStripMenuItem mainMenu4ToolStripMenuItem;
		ToolStripMenuItem mainMenu5ToolStripMenuItem;
		ToolStripMenuItem menuItem1ToolStripMenuItem;
		ToolStripMenuItem menuItem2ToolStripMenuItem;
		ToolStripMenuItem menuItem3ToolStripMenuItem;
		ToolStripMenuItem menuItem5ToolStripMenuItem;
		ToolStripMenuItem menuItem6ToolStripMenuItem;
		ToolStripMenuItem menuItem7ToolStripMenuItem;
		ToolStripMenuItem menuItem8ToolStripMenuItem;
		ToolStripMenuItem menuItem10ToolStripMenuItem;
		ToolStripMenuItem menuItem11ToolStripMenuItem;
		ToolStripMenuItem menuItem12ToolStripMenuItem;
		ToolStripMenuItem menuItem13ToolStripMenuItem;
		ToolStripMenuItem menuItem14ToolStripMenuItem;
		ToolStripMenuItem menuItem15ToolStripMenuItem;
		ToolStripMenuItem menuItem16ToolStripMenuItem;
		ToolStripMenuItem menuItem17ToolStripMenuItem;
		ToolStripMenuItem menuItem18ToolStripMenuItem;
		ToolStripMenuItem menuItem19ToolStripMenuItem;
		ToolStripMenuItem menuItem20ToolStripMenuItem;
		ToolStripMenuItem menuItem21ToolStripMenuItem;
		ToolStripMenuItem menuItem22ToolStripMenuItem;
		ToolStripMenuItem menuItem23ToolStripMenuItem;
		ToolStripMenuItem menuItem24ToolStripMenuItem;
		ToolStripMenuItem menuItem25ToolStripMenuItem;
		ToolStripMenuItem menuItem29ToolStripMenuItem;
		ToolStripMenuItem menuItem30ToolStripMenuItem;
		ToolStripMenuItem menuItem31ToolStripMenuItem;
		ToolStripMenuItem menuItem32ToolStripMenuItem;
		ToolStripMenuItem menuItem33ToolStripMenuItem;
		ToolStripMenuItem menuItem35ToolStripMenuItem;
		ToolStripMenuItem menuItem36ToolStripMenuItem;
		ToolStripMenuItem menuItem37ToolStripMenuItem;
		ToolStripMenuItem menuItem38ToolStripMenuItem;
		ToolStripMenuItem menuItem39ToolStripMenuItem;
		ToolStripMenuItem menuItem40ToolStripMenuItem;
		ToolStripMenuItem menuItem41ToolStripMenuItem;
		ToolStripSeparator toolStripSeparator1;
		ToolStripSeparator toolStripSeparator2;
		ToolStripSeparator toolStripSeparator3;
		ToolStripSeparator toolStripSeparator4;
		ToolStripMenuItem toolStripMenuItem1;
		ToolStripMenuItem toolStripMenuItem2;
		ToolStripMenuItem toolStripMenuItem3;
		ToolStripMenuItem toolStripMenuItem4;
		ToolStripMenuItem toolStripMenuItem5;
		ToolStripMenuItem toolStripMenuItem6;
		ToolStripMenuItem toolStripMenuItem7;
		ToolStripMenuItem toolStripMenuItem8;
		ToolStripSeparator toolStripSeparator6;
		ToolStripMenuItem toolStripMenuItem11;
		ToolStripMenuItem toolStripMenuItem10;
		ToolStripMenuItem toolStripMenuItem12;
		ToolStripMenuItem toolStripMenuItem13;
		ToolStripSeparator toolStripSeparator7;
		ToolStripMenuItem toolStripMenuItem15;
		ToolStripMenuItem updateโปรแกรมลาสดToolStripMenuItem;
		ToolStripMenuItem toolStripMenuItem16;
		ToolStripMenuItem รายงานการโอนยายสนทรพยToolStripMenuItem;
		ToolStripSeparator toolStripSeparator8;
		ToolStripMenuItem toolStripMenuItem17;
		ToolStripMenuItem บนทกรบคนครภณฑToolStripMenuItem;
		ToolStripMenuItem บนทกการโอนขายแปรสภาพToolStripMenuItem;
		ToolStripMenuItem toolStripMenuItem18;
		ToolStripMenuItem toolStripMenuItem19;
		ToolStripMenuItem toolStripMenuItem20;
		ToolStripMenuItem toolStripMenuItem14;
		ToolStripMenuItem toolStripMenuItem21;
		ToolStripMenuItem toolStripMenuItem22;
		/// <summary>
		/// Background image below the menu strip. It is anchored on all four sides and uses
		/// StretchImage, and frm_main_Resize also sets its size explicitly.
		/// </summary>
		private PictureBox pictureBox1;
		ToolStripMenuItem toolStripMenuItem23;
		ToolStripMenuItem toolStripMenuItem24;
		ToolStripMenuItem toolStripMenuItem25;
		ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem หนวยนบToolStripMenuItem;
		private ToolStripMenuItem ประเภทรายจายToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem27;
		private ToolStripMenuItem toolStripMenuItem26;
		private ToolStripMenuItem วธการแทงจำหนายพสดToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem28;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem การนำเขาขอมลสนทรพยToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem29;
		private ToolStripMenuItem toolStripMenuItem30;
		/// <summary>
		/// True only after Log Off is chosen. frm_main_FormClosed reads it to decide whether
		/// closing this window ends the application (false) or just returns to the owner form
		/// (true).
		/// </summary>
		private bool lChkLogOff = false;
		private ToolStripMenuItem toolStripMenuItem31;
		private ToolStripMenuItem บนทกรบวสดสนเปลองToolStripMenuItem;
		private ToolStripMenuItem บนทกเบกวสดสนเปลองToolStripMenuItem;
		private ToolStripMenuItem บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem รายงานToolStripMenuItem;
		private ToolStripMenuItem รายงานวสดคงเหลอประจำปToolStripMenuItem;
		private ToolStripMenuItem รายงานการเบกวสดToolStripMenuItem;
		private ToolStripMenuItem รายงานทะเบยนวสดสนเปลองToolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripMenuItem การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem;
		private ToolStripMenuItem การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem32;
		private ToolStripMenuItem ขอมลจากบญชการสงคนครภณฑToolStripMenuItem;
		private ToolStripMenuItem การขายพสดToolStripMenuItem;
		private ToolStripMenuItem คณะกรรมการประเมนราคากลางToolStripMenuItem;
		private ToolStripMenuItem คณะกรรมการดำเนนการขายToolStripMenuItem;
		private ToolStripMenuItem คณะกรรมการดำเนนการทำลายToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem33;
		private ToolStripMenuItem คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem;
		private ToolStripMenuItem รายการจำหนายสนทรพยToolStripMenuItem;
		private ToolStripMenuItem ผชนะการประมลToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem34;
		private ToolStripMenuItem toolStripMenuItem35;
		private ToolStripMenuItem toolStripMenuItem36;
		private ToolStripMenuItem toolStripMenuItem38;
		private ToolStripMenuItem toolStripMenuItem39;
		private ToolStripMenuItem toolStripMenuItem37;
		private ToolStripMenuItem ทะเบยนคมใบสงซอจางToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนคมจดซอจดจางToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนคมสญญาซอจางToolStripMenuItem;
		private ToolStripMenuItem พมพทะเบยนคมทรพยสนToolStripMenuItem;
		private ToolStripMenuItem รายงานบญชวสดToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem;
		private ToolStripMenuItem รายงานเบกวสดแยกตามผเบกToolStripMenuItem;
		private ToolStripMenuItem รายงานทะเบยนควบคมใบเบกToolStripMenuItem;
		private ToolStripMenuItem รายงานการตรวจสอบการรบจายพสดToolStripMenuItem;
		private ToolStripMenuItem รายงานบญชคมพสดToolStripMenuItem;
		private ToolStripMenuItem รายงานบญชคมวสดToolStripMenuItem;
		private ToolStripMenuItem รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem;
		private ToolStripMenuItem รายงานบญชคมวสดหนวยงานToolStripMenuItem;
		private ToolStripMenuItem รายงานวสดคงเหลอToolStripMenuItem;
		private ToolStripMenuItem รายงานทะเบยนควบคมพสดToolStripMenuItem;
		private ToolStripMenuItem รายงานตรวจสอบวสดหนวยงานToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripMenuItem รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem;
		private ToolStripMenuItem รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem;
		private ToolStripMenuItem รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		private ToolStripMenuItem บญชคมพสดToolStripMenuItem;
		private ToolStripMenuItem บญชคมเลขลำดบวสดคงทนToolStripMenuItem;
		private ToolStripMenuItem บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem;
		private ToolStripMenuItem ประวตการใชงานวสดคงทนToolStripMenuItem;
		private ToolStripMenuItem บญชคมวสดคงทนหนวยงานToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนหมายเลขวสดคงทนToolStripMenuItem;
		private ToolStripMenuItem ทะเบยนวสดคงทนหนวยงานToolStripMenuItem;
		private ToolStripMenuItem รายงานจดซอวสดคงทนประจำปToolStripMenuItem;
		private ToolStripMenuItem รายงานสำรวจวสดคงทนประจำปToolStripMenuItem;
		private ToolStripMenuItem รายงานบญชวสดคงทนตรวจนบToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem40;
		private ToolStripMenuItem การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1;
		private ToolStripMenuItem รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem;
		private ToolStripMenuItem รายงานทรพยสนทไมขนบญชToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem toolStripMenuItem41;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripSeparator toolStripSeparator14;
		private ToolStripMenuItem toolStripMenuItem42;
		private ToolStripMenuItem รายงานสรปสงกอสรางToolStripMenuItem;
		private ToolStripMenuItem สรปสงกอสรางตามประเภทToolStripMenuItem;
		private ToolStripMenuItem สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem;
		private ToolStripMenuItem สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem;
		private ToolStripMenuItem สรปการไดมาของพสดทกประเภทToolStripMenuItem;
		/// <summary>
		/// Container for designer-created components. It stays null unless the designer adds
		/// non-control components, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// The designer setup builds every menu item, nests them and hooks all Click, Load, Resize
		/// and FormClosed handlers before the form can be shown.
		/// </summary>
		public frm_main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	
		#region Clean up any resources being used.
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, not for finalization, so
			// managed components are released only in that case.
			if( disposing )
			{
				// Null when the designer created no components; skipping the call avoids a
				// NullReferenceException.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always called, so the base Form releases its window handle and child controls
			// whichever branch ran above.
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>


		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mainMenu1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
			this.บนทกรบคนครภณฑToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บนทกการโอนขายแปรสภาพToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานการโอนยายสนทรพยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทรพยสนทไมขนบญชToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานสรปสงกอสรางToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.สรปสงกอสรางตามประเภทToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem22ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem23ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem29ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.พมพทะเบยนคมทรพยสนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.บญชคมพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ประวตการใชงานวสดคงทนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บญชคมวสดคงทนหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
			this.บนทกรบวสดสนเปลองToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บนทกเบกวสดสนเปลองToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.รายงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานวสดคงเหลอประจำปToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานการเบกวสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.รายงานบญชวสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานบญชคมพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานบญชคมวสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานบญชคมวสดหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานวสดคงเหลอToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานทะเบยนควบคมพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem36ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem37ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนคมใบสงซอจางToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนคมจดซอจดจางToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ทะเบยนคมสญญาซอจางToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem38ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem39ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.หนวยนบToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
			this.ประเภทรายจายToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripMenuItem();
			this.วธการแทงจำหนายพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.การนำเขาขอมลสนทรพยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
			this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.การขายพสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.คณะกรรมการประเมนราคากลางToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.คณะกรรมการดำเนนการขายToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.คณะกรรมการดำเนนการทำลายToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
			this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.รายการจำหนายสนทรพยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ผชนะการประมลToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateโปรแกรมลาสดToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.สรปการไดมาของพสดทกประเภทToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu1ToolStripMenuItem,
            this.mainMenu3ToolStripMenuItem,
            this.toolStripMenuItem31,
            this.mainMenu4ToolStripMenuItem,
            this.mainMenu2ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripMenuItem32,
            this.mainMenu5ToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
			this.menuStrip1.Size = new System.Drawing.Size(877, 26);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mainMenu1ToolStripMenuItem
			// 
			this.mainMenu1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1ToolStripMenuItem,
            this.menuItem2ToolStripMenuItem,
            this.menuItem3ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem14,
            this.toolStripSeparator6,
            this.toolStripMenuItem10,
            this.toolStripMenuItem12,
            this.toolStripMenuItem19,
            this.toolStripSeparator7,
            this.toolStripMenuItem11,
            this.toolStripMenuItem13,
            this.toolStripMenuItem20,
            this.toolStripSeparator1,
            this.toolStripMenuItem29,
            this.toolStripSeparator16,
            this.menuItem5ToolStripMenuItem,
            this.menuItem6ToolStripMenuItem,
            this.menuItem7ToolStripMenuItem,
            this.menuItem8ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripMenuItem15,
            this.toolStripSeparator8,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripSeparator2,
            this.toolStripMenuItem23,
            this.menuItem10ToolStripMenuItem,
            this.รายงานสรปสงกอสรางToolStripMenuItem});
			this.mainMenu1ToolStripMenuItem.Name = "mainMenu1ToolStripMenuItem";
			this.mainMenu1ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.mainMenu1ToolStripMenuItem.Text = "สินทรัพย์";
			this.mainMenu1ToolStripMenuItem.Click += new System.EventHandler(this.mainMenu1ToolStripMenuItem_Click);
			// 
			// menuItem1ToolStripMenuItem
			// 
			this.menuItem1ToolStripMenuItem.Name = "menuItem1ToolStripMenuItem";
			this.menuItem1ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem1ToolStripMenuItem.Text = "ลงทะเบียนสินทรัพย์ (ครุภัณฑ์)";
			this.menuItem1ToolStripMenuItem.Click += new System.EventHandler(this.menuItem1ToolStripMenuItem_Click);
			// 
			// menuItem2ToolStripMenuItem
			// 
			this.menuItem2ToolStripMenuItem.Name = "menuItem2ToolStripMenuItem";
			this.menuItem2ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem2ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (ครุภัณฑ์)";
			this.menuItem2ToolStripMenuItem.Click += new System.EventHandler(this.menuItem2ToolStripMenuItem_Click);
			// 
			// menuItem3ToolStripMenuItem
			// 
			this.menuItem3ToolStripMenuItem.Enabled = false;
			this.menuItem3ToolStripMenuItem.Name = "menuItem3ToolStripMenuItem";
			this.menuItem3ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem3ToolStripMenuItem.Text = "ลบทะเบียนสินทรัพย์ (ครุภัณฑ์)";
			this.menuItem3ToolStripMenuItem.Click += new System.EventHandler(this.menuItem3ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem1.Text = "พิมพ์รายการใบเบิก (ครุภัณฑ์ ตามเลขตัดยอด)";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem14.Text = "พิมพ์สติ๊กเกอร์";
			this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click_1);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(329, 6);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem10.Text = "ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem12.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Enabled = false;
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem19.Text = "ลบทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(329, 6);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem11.Text = "ลงทะเบียนสินทรัพย์ (ที่ดิน)";
			this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem13.Text = "แสดง/แก้ไขทะเบียนสินทรัพย์ (ที่ดิน)";
			this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Enabled = false;
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem20.Text = "ลบทะเบียนสินทรัพย์ (ที่ดิน)";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(329, 6);
			// 
			// toolStripMenuItem29
			// 
			this.toolStripMenuItem29.Name = "toolStripMenuItem29";
			this.toolStripMenuItem29.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem29.Text = "ตรวจสอบรายการทรัพย์สิน(ครุภัณฑ์/สิ่งก่อสร้าง) ";
            this.toolStripMenuItem29.Click += new System.EventHandler(this.toolStripMenuItem29_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(329, 6);
			// 
			// menuItem5ToolStripMenuItem
			// 
			this.menuItem5ToolStripMenuItem.Name = "menuItem5ToolStripMenuItem";
			this.menuItem5ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem5ToolStripMenuItem.Text = "บันทึกการเบิกสินทรัพย์";
			this.menuItem5ToolStripMenuItem.Click += new System.EventHandler(this.menuItem5ToolStripMenuItem_Click);
			// 
			// menuItem6ToolStripMenuItem
			// 
			this.menuItem6ToolStripMenuItem.Name = "menuItem6ToolStripMenuItem";
			this.menuItem6ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem6ToolStripMenuItem.Text = "บันทึกการโอนย้ายสินทรัพย์";
			this.menuItem6ToolStripMenuItem.Click += new System.EventHandler(this.menuItem6ToolStripMenuItem_Click);
			// 
			// menuItem7ToolStripMenuItem
			// 
			this.menuItem7ToolStripMenuItem.Name = "menuItem7ToolStripMenuItem";
			this.menuItem7ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem7ToolStripMenuItem.Text = "บันทึกการซ่อมบำรุงสินทรัพย์";
			this.menuItem7ToolStripMenuItem.Click += new System.EventHandler(this.menuItem7ToolStripMenuItem_Click);
			// 
			// menuItem8ToolStripMenuItem
			// 
			this.menuItem8ToolStripMenuItem.Name = "menuItem8ToolStripMenuItem";
			this.menuItem8ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem8ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายสินทรัพย์ (การลงจ่าย)";
			this.menuItem8ToolStripMenuItem.Click += new System.EventHandler(this.menuItem8ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Enabled = false;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem6.Text = "บันทึกราคากลาง";
			this.toolStripMenuItem6.Visible = false;
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem15.Text = "บันทึกใบแจ้งซ่อมครุภัณฑ์";
			this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(329, 6);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.บนทกรบคนครภณฑToolStripMenuItem,
            this.บนทกการโอนขายแปรสภาพToolStripMenuItem});
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem17.Text = "การบันทึกรับคืน/การขาย/แปรสภาพ ";
			// 
			// บนทกรบคนครภณฑToolStripMenuItem
			// 
			this.บนทกรบคนครภณฑToolStripMenuItem.Name = "บนทกรบคนครภณฑToolStripMenuItem";
			this.บนทกรบคนครภณฑToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
			this.บนทกรบคนครภณฑToolStripMenuItem.Text = "บันทึกรับคืนครุภัณฑ์ ";
			this.บนทกรบคนครภณฑToolStripMenuItem.Click += new System.EventHandler(this.บนทกรบคนครภณฑToolStripMenuItem_Click);
			// 
			// บนทกการโอนขายแปรสภาพToolStripMenuItem
			// 
			this.บนทกการโอนขายแปรสภาพToolStripMenuItem.Name = "บนทกการโอนขายแปรสภาพToolStripMenuItem";
			this.บนทกการโอนขายแปรสภาพToolStripMenuItem.Size = new System.Drawing.Size(366, 22);
			this.บนทกการโอนขายแปรสภาพToolStripMenuItem.Text = "บันทึกการโอน(บริจาค)/ขาย/แปรสภาพ/จำหน่ายเป็นสูญ";
			this.บนทกการโอนขายแปรสภาพToolStripMenuItem.Click += new System.EventHandler(this.บนทกการโอนขายแปรสภาพToolStripMenuItem_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem18.Text = "การสืบค้นข้อมูลสินทรัพย์ ";
			this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(329, 6);
			// 
			// toolStripMenuItem23
			// 
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.Size = new System.Drawing.Size(332, 22);
			this.toolStripMenuItem23.Text = "บันทึกข้อมูลกรรมการตรวจนับครุภัณฑ์ประจำปี";
			this.toolStripMenuItem23.Click += new System.EventHandler(this.toolStripMenuItem23_Click);
			// 
			// menuItem10ToolStripMenuItem
			// 
			this.menuItem10ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem11ToolStripMenuItem,
            this.menuItem12ToolStripMenuItem,
            this.menuItem13ToolStripMenuItem,
            this.menuItem14ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem16,
            this.toolStripMenuItem5,
            this.toolStripMenuItem8,
            this.toolStripMenuItem7,
            this.รายงานการโอนยายสนทรพยToolStripMenuItem,
            this.toolStripSeparator13,
            this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem,
            this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem,
            this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem,
            this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem,
            this.รายงานทรพยสนทไมขนบญชToolStripMenuItem});
			this.menuItem10ToolStripMenuItem.Name = "menuItem10ToolStripMenuItem";
			this.menuItem10ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.menuItem10ToolStripMenuItem.Text = "รายงาน";
			// 
			// menuItem11ToolStripMenuItem
			// 
			this.menuItem11ToolStripMenuItem.Name = "menuItem11ToolStripMenuItem";
			this.menuItem11ToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.menuItem11ToolStripMenuItem.Text = "รายงานทะเบียนสินทรัพย์";
			this.menuItem11ToolStripMenuItem.Click += new System.EventHandler(this.menuItem11ToolStripMenuItem_Click);
			// 
			// menuItem12ToolStripMenuItem
			// 
			this.menuItem12ToolStripMenuItem.Name = "menuItem12ToolStripMenuItem";
			this.menuItem12ToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.menuItem12ToolStripMenuItem.Text = "รายงานการเบิกสินทรัพย์";
			this.menuItem12ToolStripMenuItem.Click += new System.EventHandler(this.menuItem12ToolStripMenuItem_Click);
			// 
			// menuItem13ToolStripMenuItem
			// 
			this.menuItem13ToolStripMenuItem.Name = "menuItem13ToolStripMenuItem";
			this.menuItem13ToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.menuItem13ToolStripMenuItem.Text = "รายงานการซ่อมบำรุงสินทรัพย์";
			this.menuItem13ToolStripMenuItem.Click += new System.EventHandler(this.menuItem13ToolStripMenuItem_Click);
			// 
			// menuItem14ToolStripMenuItem
			// 
			this.menuItem14ToolStripMenuItem.Name = "menuItem14ToolStripMenuItem";
			this.menuItem14ToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.menuItem14ToolStripMenuItem.Text = "รายงานการจำหน่ายสินทรัพย์";
			this.menuItem14ToolStripMenuItem.Click += new System.EventHandler(this.menuItem14ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(455, 22);
			this.toolStripMenuItem2.Text = "รายงานครุภัณฑ์ประจำปี";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(455, 22);
			this.toolStripMenuItem16.Text = "รายงานวัสดุคงทน ประจำปี";
			this.toolStripMenuItem16.Visible = false;
			this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(455, 22);
			this.toolStripMenuItem5.Text = "รายงานทะเบียนสินทรัพย์ 2";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(455, 22);
			this.toolStripMenuItem8.Text = "รายงานสินทรัพย์แยกตามชนิดครุภัณฑ์";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(455, 22);
			this.toolStripMenuItem7.Text = "พิมพ์ทะเบียนคุมทรัพย์สิน";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// รายงานการโอนยายสนทรพยToolStripMenuItem
			// 
			this.รายงานการโอนยายสนทรพยToolStripMenuItem.Name = "รายงานการโอนยายสนทรพยToolStripMenuItem";
			this.รายงานการโอนยายสนทรพยToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานการโอนยายสนทรพยToolStripMenuItem.Text = "รายงานการโอนย้ายสินทรัพย์";
			this.รายงานการโอนยายสนทรพยToolStripMenuItem.Click += new System.EventHandler(this.รายงานการโอนยายสนทรพยToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(452, 6);
			// 
			// รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem
			// 
			this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem.Name = "รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem";
			this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem.Text = "รายงานสรุปการได้มาของสิ่งก่อสร้างตามปีงบประมาณหรือตามประเภทเงิน";
			this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem.Click += new System.EventHandler(this.รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem_Click);
			// 
			// รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem
			// 
			this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem.Name = "รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem";
			this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem.Text = "รายงานทะเบียนงานระหว่างทำคงเหลือ ณ วันสิ้นปีงบประมาณ";
			this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem.Click += new System.EventHandler(this.รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem_Click);
			// 
			// รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem
			// 
			this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem.Name = "รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem";
			this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem.Text = "รายงานสารสนเทศที่แจ้งระยะเวลาประกันของทรัพย์สินได้";
			this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem.Click += new System.EventHandler(this.รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem_Click);
			// 
			// รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem
			// 
			this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem.Name = "รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem";
			this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem.Text = "รายงานทรัพย์สินที่ขึ้นบัญชี (หมดอายุการใช้งาน)";
			this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem.Click += new System.EventHandler(this.รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem_Click);
			// 
			// รายงานทรพยสนทไมขนบญชToolStripMenuItem
			// 
			this.รายงานทรพยสนทไมขนบญชToolStripMenuItem.Name = "รายงานทรพยสนทไมขนบญชToolStripMenuItem";
			this.รายงานทรพยสนทไมขนบญชToolStripMenuItem.Size = new System.Drawing.Size(455, 22);
			this.รายงานทรพยสนทไมขนบญชToolStripMenuItem.Text = "รายงานทรัพย์สินที่ไม่ขึ้นบัญชี";
			this.รายงานทรพยสนทไมขนบญชToolStripMenuItem.Click += new System.EventHandler(this.รายงานทรพยสนทไมขนบญชToolStripMenuItem_Click);
			// 
			// รายงานสรปสงกอสรางToolStripMenuItem
			// 
			this.รายงานสรปสงกอสรางToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.สรปสงกอสรางตามประเภทToolStripMenuItem,
            this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem,
            this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem,
            this.สรปการไดมาของพสดทกประเภทToolStripMenuItem});
			this.รายงานสรปสงกอสรางToolStripMenuItem.Name = "รายงานสรปสงกอสรางToolStripMenuItem";
			this.รายงานสรปสงกอสรางToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
			this.รายงานสรปสงกอสรางToolStripMenuItem.Text = "รายงานสรุปสิ่งก่อสร้าง";
			// 
			// สรปสงกอสรางตามประเภทToolStripMenuItem
			// 
			this.สรปสงกอสรางตามประเภทToolStripMenuItem.Name = "สรปสงกอสรางตามประเภทToolStripMenuItem";
			this.สรปสงกอสรางตามประเภทToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.สรปสงกอสรางตามประเภทToolStripMenuItem.Text = "สรุปสิ่งก่อสร้างตามประเภท";
			this.สรปสงกอสรางตามประเภทToolStripMenuItem.Click += new System.EventHandler(this.สรปสงกอสรางตามประเภทToolStripMenuItem_Click);
			// 
			// สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem
			// 
			this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem.Name = "สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem";
			this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem.Text = "สรุปการได้มาของสิ่งก่อสร้างตามปีงบประมาณ";
			this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem.Click += new System.EventHandler(this.สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem_Click);
			// 
			// สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem
			// 
			this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem.Name = "สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem";
			this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem.Text = "สรุปการได้มาของสิ่งก่อสร้างตามประเภทเงิน";
			this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem.Click += new System.EventHandler(this.สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem_Click);
			// 
			// mainMenu3ToolStripMenuItem
			// 
			this.mainMenu3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem20ToolStripMenuItem,
            this.menuItem21ToolStripMenuItem,
            this.menuItem22ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.toolStripMenuItem22,
            this.toolStripSeparator3,
            this.toolStripMenuItem41,
            this.toolStripSeparator15,
            this.menuItem23ToolStripMenuItem,
            this.menuItem24ToolStripMenuItem,
            this.menuItem25ToolStripMenuItem,
            this.toolStripSeparator4,
            this.menuItem29ToolStripMenuItem});
			this.mainMenu3ToolStripMenuItem.Name = "mainMenu3ToolStripMenuItem";
			this.mainMenu3ToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
			this.mainMenu3ToolStripMenuItem.Text = "วัสดุคงทน";
			// 
			// menuItem20ToolStripMenuItem
			// 
			this.menuItem20ToolStripMenuItem.Name = "menuItem20ToolStripMenuItem";
			this.menuItem20ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem20ToolStripMenuItem.Text = "ลงทะเบียนวัสดุคงทน";
			this.menuItem20ToolStripMenuItem.Click += new System.EventHandler(this.menuItem20ToolStripMenuItem_Click);
			// 
			// menuItem21ToolStripMenuItem
			// 
			this.menuItem21ToolStripMenuItem.Name = "menuItem21ToolStripMenuItem";
			this.menuItem21ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem21ToolStripMenuItem.Text = "แสดง/แก้ไขทะเบียนวัสดุคงทน";
			this.menuItem21ToolStripMenuItem.Click += new System.EventHandler(this.menuItem21ToolStripMenuItem_Click);
			// 
			// menuItem22ToolStripMenuItem
			// 
			this.menuItem22ToolStripMenuItem.Name = "menuItem22ToolStripMenuItem";
			this.menuItem22ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem22ToolStripMenuItem.Text = "ลบทะเบียนวัสดุคงทน";
			this.menuItem22ToolStripMenuItem.Click += new System.EventHandler(this.menuItem22ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new System.Drawing.Size(276, 22);
			this.toolStripMenuItem21.Text = "พิมพ์ใบเบิก (ตามเลขตัดยอด)";
			this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
			// 
			// toolStripMenuItem22
			// 
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.Size = new System.Drawing.Size(276, 22);
			this.toolStripMenuItem22.Text = "พิมพ์สติ๊กเกอร์";
			this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(273, 6);
			// 
			// toolStripMenuItem41
			// 
			this.toolStripMenuItem41.Name = "toolStripMenuItem41";
			this.toolStripMenuItem41.Size = new System.Drawing.Size(276, 22);
			this.toolStripMenuItem41.Text = "ตรวจสอบรายการทรัพย์สิน(วัสดุคงทน)";
			this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(273, 6);
			// 
			// menuItem23ToolStripMenuItem
			// 
			this.menuItem23ToolStripMenuItem.Name = "menuItem23ToolStripMenuItem";
			this.menuItem23ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem23ToolStripMenuItem.Text = "บันทึกการเบิกวัสดุคงทน";
			this.menuItem23ToolStripMenuItem.Click += new System.EventHandler(this.menuItem23ToolStripMenuItem_Click);
			// 
			// menuItem24ToolStripMenuItem
			// 
			this.menuItem24ToolStripMenuItem.Name = "menuItem24ToolStripMenuItem";
			this.menuItem24ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem24ToolStripMenuItem.Text = "บันทึกการโอนย้ายวัสดุคงทน";
			this.menuItem24ToolStripMenuItem.Click += new System.EventHandler(this.menuItem24ToolStripMenuItem_Click);
			// 
			// menuItem25ToolStripMenuItem
			// 
			this.menuItem25ToolStripMenuItem.Name = "menuItem25ToolStripMenuItem";
			this.menuItem25ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem25ToolStripMenuItem.Text = "บันทึกการแทงจำหน่ายวัสดุคงทน";
			this.menuItem25ToolStripMenuItem.Click += new System.EventHandler(this.menuItem25ToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(273, 6);
			// 
			// menuItem29ToolStripMenuItem
			// 
			this.menuItem29ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem30ToolStripMenuItem,
            this.menuItem31ToolStripMenuItem,
            this.menuItem32ToolStripMenuItem,
            this.menuItem33ToolStripMenuItem,
            this.พมพทะเบยนคมทรพยสนToolStripMenuItem,
            this.toolStripMenuItem40,
            this.toolStripSeparator12,
            this.บญชคมพสดToolStripMenuItem,
            this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem,
            this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem,
            this.ประวตการใชงานวสดคงทนToolStripMenuItem,
            this.บญชคมวสดคงทนหนวยงานToolStripMenuItem,
            this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem,
            this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem,
            this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem,
            this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem,
            this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem,
            this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem});
			this.menuItem29ToolStripMenuItem.Name = "menuItem29ToolStripMenuItem";
			this.menuItem29ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem29ToolStripMenuItem.Text = "รายงาน";
			this.menuItem29ToolStripMenuItem.Click += new System.EventHandler(this.menuItem29ToolStripMenuItem_Click);
			// 
			// menuItem30ToolStripMenuItem
			// 
			this.menuItem30ToolStripMenuItem.Name = "menuItem30ToolStripMenuItem";
			this.menuItem30ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem30ToolStripMenuItem.Text = "รายงานทะเบียนวัสดุคงทน";
			this.menuItem30ToolStripMenuItem.Click += new System.EventHandler(this.menuItem30ToolStripMenuItem_Click);
			// 
			// menuItem31ToolStripMenuItem
			// 
			this.menuItem31ToolStripMenuItem.Name = "menuItem31ToolStripMenuItem";
			this.menuItem31ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem31ToolStripMenuItem.Text = "รายงานการเบิกวัสดุคงทน";
			this.menuItem31ToolStripMenuItem.Click += new System.EventHandler(this.menuItem31ToolStripMenuItem_Click);
			// 
			// menuItem32ToolStripMenuItem
			// 
			this.menuItem32ToolStripMenuItem.Name = "menuItem32ToolStripMenuItem";
			this.menuItem32ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem32ToolStripMenuItem.Text = "รายงานการโอนย้ายวัสดุคงทน";
			this.menuItem32ToolStripMenuItem.Click += new System.EventHandler(this.menuItem32ToolStripMenuItem_Click);
			// 
			// menuItem33ToolStripMenuItem
			// 
			this.menuItem33ToolStripMenuItem.Name = "menuItem33ToolStripMenuItem";
			this.menuItem33ToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.menuItem33ToolStripMenuItem.Text = "รายงานการแทงจำหน่ายวัสดุคงทน";
			this.menuItem33ToolStripMenuItem.Click += new System.EventHandler(this.menuItem33ToolStripMenuItem_Click);
			// 
			// พมพทะเบยนคมทรพยสนToolStripMenuItem
			// 
			this.พมพทะเบยนคมทรพยสนToolStripMenuItem.Name = "พมพทะเบยนคมทรพยสนToolStripMenuItem";
			this.พมพทะเบยนคมทรพยสนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.พมพทะเบยนคมทรพยสนToolStripMenuItem.Text = "พิมพ์ทะเบียนคุมวัสดุคงทน";
			this.พมพทะเบยนคมทรพยสนToolStripMenuItem.Click += new System.EventHandler(this.พมพทะเบยนคมทรพยสนToolStripMenuItem_Click);
			// 
			// toolStripMenuItem40
			// 
			this.toolStripMenuItem40.Name = "toolStripMenuItem40";
			this.toolStripMenuItem40.Size = new System.Drawing.Size(276, 22);
			this.toolStripMenuItem40.Text = "รายงานวัสดุคงทน ประจำปี";
			this.toolStripMenuItem40.Click += new System.EventHandler(this.toolStripMenuItem40_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(273, 6);
			// 
			// บญชคมพสดToolStripMenuItem
			// 
			this.บญชคมพสดToolStripMenuItem.Name = "บญชคมพสดToolStripMenuItem";
			this.บญชคมพสดToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.บญชคมพสดToolStripMenuItem.Text = "บัญชีคุมพัสดุ";
			this.บญชคมพสดToolStripMenuItem.Click += new System.EventHandler(this.บญชคมพสดToolStripMenuItem_Click);
			// 
			// บญชคมเลขลำดบวสดคงทนToolStripMenuItem
			// 
			this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem.Name = "บญชคมเลขลำดบวสดคงทนToolStripMenuItem";
			this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem.Text = "บัญชีคุมเลขลำดับวัสดุคงทน";
			this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem.Click += new System.EventHandler(this.บญชคมเลขลำดบวสดคงทนToolStripMenuItem_Click);
			// 
			// บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem
			// 
			this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem.Name = "บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem";
			this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem.Text = "บัญชีคุมวัสดุคงทนจ่ายให้หน่วยงาน";
			this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem_Click);
			// 
			// ประวตการใชงานวสดคงทนToolStripMenuItem
			// 
			this.ประวตการใชงานวสดคงทนToolStripMenuItem.Name = "ประวตการใชงานวสดคงทนToolStripMenuItem";
			this.ประวตการใชงานวสดคงทนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.ประวตการใชงานวสดคงทนToolStripMenuItem.Text = "ประวัติการใช้งานวัสดุคงทน";
			this.ประวตการใชงานวสดคงทนToolStripMenuItem.Click += new System.EventHandler(this.ประวตการใชงานวสดคงทนToolStripMenuItem_Click);
			// 
			// บญชคมวสดคงทนหนวยงานToolStripMenuItem
			// 
			this.บญชคมวสดคงทนหนวยงานToolStripMenuItem.Name = "บญชคมวสดคงทนหนวยงานToolStripMenuItem";
			this.บญชคมวสดคงทนหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.บญชคมวสดคงทนหนวยงานToolStripMenuItem.Text = "บัญชีคุมวัสดุคงทน-หน่วยงาน";
			this.บญชคมวสดคงทนหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.บญชคมวสดคงทนหนวยงานToolStripMenuItem_Click);
			// 
			// ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem
			// 
			this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem.Name = "ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem";
			this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem.Text = "ทะเบียนการให้หมายเลขรหัสวัสดุคงทน";
			this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem_Click);
			// 
			// ทะเบยนหมายเลขวสดคงทนToolStripMenuItem
			// 
			this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem.Name = "ทะเบยนหมายเลขวสดคงทนToolStripMenuItem";
			this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem.Text = "ทะเบียนหมายเลขวัสดุคงทน";
			this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนหมายเลขวสดคงทนToolStripMenuItem_Click);
			// 
			// ทะเบยนวสดคงทนหนวยงานToolStripMenuItem
			// 
			this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem.Name = "ทะเบยนวสดคงทนหนวยงานToolStripMenuItem";
			this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem.Text = "ทะเบียนวัสดุคงทนหน่วยงาน";
			this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนวสดคงทนหนวยงานToolStripMenuItem_Click);
			// 
			// รายงานจดซอวสดคงทนประจำปToolStripMenuItem
			// 
			this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem.Name = "รายงานจดซอวสดคงทนประจำปToolStripMenuItem";
			this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem.Text = "รายงานจัดซื้อวัสดุคงทนประจำปี";
			this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem.Click += new System.EventHandler(this.รายงานจดซอวสดคงทนประจำปToolStripMenuItem_Click);
			// 
			// รายงานสำรวจวสดคงทนประจำปToolStripMenuItem
			// 
			this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem.Name = "รายงานสำรวจวสดคงทนประจำปToolStripMenuItem";
			this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem.Text = "รายงานสำรวจวัสดุคงทนประจำปี";
			this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem.Click += new System.EventHandler(this.รายงานสำรวจวสดคงทนประจำปToolStripMenuItem_Click);
			// 
			// รายงานบญชวสดคงทนตรวจนบToolStripMenuItem
			// 
			this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem.Name = "รายงานบญชวสดคงทนตรวจนบToolStripMenuItem";
			this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem.Text = "รายงานบัญชีวัสดุคงทน-ตรวจนับ";
			this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem.Click += new System.EventHandler(this.รายงานบญชวสดคงทนตรวจนบToolStripMenuItem_Click);
			// 
			// toolStripMenuItem31
			// 
			this.toolStripMenuItem31.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.บนทกรบวสดสนเปลองToolStripMenuItem,
            this.บนทกเบกวสดสนเปลองToolStripMenuItem,
            this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem,
            this.toolStripSeparator14,
            this.toolStripMenuItem42,
            this.toolStripSeparator11,
            this.รายงานToolStripMenuItem});
			this.toolStripMenuItem31.Name = "toolStripMenuItem31";
			this.toolStripMenuItem31.Size = new System.Drawing.Size(91, 20);
			this.toolStripMenuItem31.Text = "วัสดุสิ้นเปลือง";
			this.toolStripMenuItem31.Click += new System.EventHandler(this.toolStripMenuItem31_Click);
			// 
			// บนทกรบวสดสนเปลองToolStripMenuItem
			// 
			this.บนทกรบวสดสนเปลองToolStripMenuItem.Name = "บนทกรบวสดสนเปลองToolStripMenuItem";
			this.บนทกรบวสดสนเปลองToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
			this.บนทกรบวสดสนเปลองToolStripMenuItem.Text = "บันทึกรับวัสดุ (สิ้นเปลือง)";
			this.บนทกรบวสดสนเปลองToolStripMenuItem.Click += new System.EventHandler(this.บนทกรบวสดสนเปลองToolStripMenuItem_Click);
			// 
			// บนทกเบกวสดสนเปลองToolStripMenuItem
			// 
			this.บนทกเบกวสดสนเปลองToolStripMenuItem.Name = "บนทกเบกวสดสนเปลองToolStripMenuItem";
			this.บนทกเบกวสดสนเปลองToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
			this.บนทกเบกวสดสนเปลองToolStripMenuItem.Text = "บันทึกเบิกวัสดุ (สิ้นเปลือง)";
			this.บนทกเบกวสดสนเปลองToolStripMenuItem.Click += new System.EventHandler(this.บนทกเบกวสดสนเปลองToolStripMenuItem_Click);
			// 
			// บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem
			// 
			this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem.Name = "บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem";
			this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
			this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem.Text = "บันทึกวัสดุคงเหลือประจำปี (สิ้นเปลือง)";
			this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem.Click += new System.EventHandler(this.บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(292, 6);
			// 
			// toolStripMenuItem42
			// 
			this.toolStripMenuItem42.Name = "toolStripMenuItem42";
			this.toolStripMenuItem42.Size = new System.Drawing.Size(295, 22);
			this.toolStripMenuItem42.Text = "ตรวจสอบรายการทรัพย์สิน(วัสดุสิ้นเปลือง)";
			this.toolStripMenuItem42.Click += new System.EventHandler(this.toolStripMenuItem42_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(292, 6);
			// 
			// รายงานToolStripMenuItem
			// 
			this.รายงานToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.รายงานวสดคงเหลอประจำปToolStripMenuItem,
            this.รายงานการเบกวสดToolStripMenuItem,
            this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1,
            this.toolStripSeparator5,
            this.รายงานบญชวสดToolStripMenuItem,
            this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem,
            this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem,
            this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem,
            this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem,
            this.รายงานบญชคมพสดToolStripMenuItem,
            this.รายงานบญชคมวสดToolStripMenuItem,
            this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem,
            this.รายงานบญชคมวสดหนวยงานToolStripMenuItem,
            this.รายงานวสดคงเหลอToolStripMenuItem,
            this.รายงานทะเบยนควบคมพสดToolStripMenuItem,
            this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem});
			this.รายงานToolStripMenuItem.Name = "รายงานToolStripMenuItem";
			this.รายงานToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
			this.รายงานToolStripMenuItem.Text = "รายงาน";
			// 
			// รายงานวสดคงเหลอประจำปToolStripMenuItem
			// 
			this.รายงานวสดคงเหลอประจำปToolStripMenuItem.Name = "รายงานวสดคงเหลอประจำปToolStripMenuItem";
			this.รายงานวสดคงเหลอประจำปToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานวสดคงเหลอประจำปToolStripMenuItem.Text = "รายงานวัสดุคงเหลือประจำปี";
			this.รายงานวสดคงเหลอประจำปToolStripMenuItem.Click += new System.EventHandler(this.รายงานวสดคงเหลอประจำปToolStripMenuItem_Click);
			// 
			// รายงานการเบกวสดToolStripMenuItem
			// 
			this.รายงานการเบกวสดToolStripMenuItem.Name = "รายงานการเบกวสดToolStripMenuItem";
			this.รายงานการเบกวสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานการเบกวสดToolStripMenuItem.Text = "รายงานการเบิกวัสดุ";
			this.รายงานการเบกวสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานการเบกวสดToolStripMenuItem_Click);
			// 
			// รายงานทะเบยนวสดสนเปลองToolStripMenuItem1
			// 
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1.Name = "รายงานทะเบยนวสดสนเปลองToolStripMenuItem1";
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1.Size = new System.Drawing.Size(270, 22);
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1.Text = "รายงานทะเบียนวัสดุสิ้นเปลือง ";
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1.Visible = false;
			this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1.Click += new System.EventHandler(this.รายงานทะเบยนวสดสนเปลองToolStripMenuItem1_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(267, 6);
			// 
			// รายงานบญชวสดToolStripMenuItem
			// 
			this.รายงานบญชวสดToolStripMenuItem.Name = "รายงานบญชวสดToolStripMenuItem";
			this.รายงานบญชวสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานบญชวสดToolStripMenuItem.Text = "รายงานบัญชีวัสดุ ";
			this.รายงานบญชวสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานบญชวสดToolStripMenuItem_Click);
			// 
			// รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem
			// 
			this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem.Name = "รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem";
			this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem.Text = "รายงานเบิกวัสดุ แยกตามหน่วยงาน";
			this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem_Click);
			// 
			// รายงานเบกวสดแยกตามผเบกToolStripMenuItem
			// 
			this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem.Name = "รายงานเบกวสดแยกตามผเบกToolStripMenuItem";
			this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem.Text = "รายงานเบิกวัสดุ แยกตามผู้เบิก";
			this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem.Click += new System.EventHandler(this.รายงานเบกวสดแยกตามผเบกToolStripMenuItem_Click);
			// 
			// รายงานทะเบยนควบคมใบเบกToolStripMenuItem
			// 
			this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem.Name = "รายงานทะเบยนควบคมใบเบกToolStripMenuItem";
			this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem.Text = "รายงานทะเบียนควบคุมใบเบิก";
			this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem.Click += new System.EventHandler(this.รายงานทะเบยนควบคมใบเบกToolStripMenuItem_Click);
			// 
			// รายงานการตรวจสอบการรบจายพสดToolStripMenuItem
			// 
			this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem.Name = "รายงานการตรวจสอบการรบจายพสดToolStripMenuItem";
			this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem.Text = "รายงานการตรวจสอบการรับ-จ่ายพัสดุ";
			this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานการตรวจสอบการรบจายพสดToolStripMenuItem_Click);
			// 
			// รายงานบญชคมพสดToolStripMenuItem
			// 
			this.รายงานบญชคมพสดToolStripMenuItem.Name = "รายงานบญชคมพสดToolStripMenuItem";
			this.รายงานบญชคมพสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานบญชคมพสดToolStripMenuItem.Text = "รายงานบัญชีคุมพัสดุ";
			this.รายงานบญชคมพสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานบญชคมพสดToolStripMenuItem_Click);
			// 
			// รายงานบญชคมวสดToolStripMenuItem
			// 
			this.รายงานบญชคมวสดToolStripMenuItem.Name = "รายงานบญชคมวสดToolStripMenuItem";
			this.รายงานบญชคมวสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานบญชคมวสดToolStripMenuItem.Text = "รายงานบัญชีคุมวัสดุ";
			this.รายงานบญชคมวสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานบญชคมวสดToolStripMenuItem_Click);
			// 
			// รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem
			// 
			this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem.Name = "รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem";
			this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem.Text = "รายงานสำรวจวัสดุสิ้นเปลืองประจำปี";
			this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem.Click += new System.EventHandler(this.รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem_Click);
			// 
			// รายงานบญชคมวสดหนวยงานToolStripMenuItem
			// 
			this.รายงานบญชคมวสดหนวยงานToolStripMenuItem.Name = "รายงานบญชคมวสดหนวยงานToolStripMenuItem";
			this.รายงานบญชคมวสดหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานบญชคมวสดหนวยงานToolStripMenuItem.Text = "รายงานบัญชีคุมวัสดุ-หน่วยงาน";
			this.รายงานบญชคมวสดหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.รายงานบญชคมวสดหนวยงานToolStripMenuItem_Click);
			// 
			// รายงานวสดคงเหลอToolStripMenuItem
			// 
			this.รายงานวสดคงเหลอToolStripMenuItem.Name = "รายงานวสดคงเหลอToolStripMenuItem";
			this.รายงานวสดคงเหลอToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานวสดคงเหลอToolStripMenuItem.Text = "รายงานวัสดุคงเหลือ";
			this.รายงานวสดคงเหลอToolStripMenuItem.Click += new System.EventHandler(this.รายงานวสดคงเหลอToolStripMenuItem_Click);
			// 
			// รายงานทะเบยนควบคมพสดToolStripMenuItem
			// 
			this.รายงานทะเบยนควบคมพสดToolStripMenuItem.Name = "รายงานทะเบยนควบคมพสดToolStripMenuItem";
			this.รายงานทะเบยนควบคมพสดToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานทะเบยนควบคมพสดToolStripMenuItem.Text = "รายงานทะเบียนควบคุมพัสดุ";
			this.รายงานทะเบยนควบคมพสดToolStripMenuItem.Click += new System.EventHandler(this.รายงานทะเบยนควบคมพสดToolStripMenuItem_Click);
			// 
			// รายงานตรวจสอบวสดหนวยงานToolStripMenuItem
			// 
			this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem.Name = "รายงานตรวจสอบวสดหนวยงานToolStripMenuItem";
			this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
			this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem.Text = "รายงานตรวจสอบวัสดุ-หน่วยงาน  ";
			this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem.Click += new System.EventHandler(this.รายงานตรวจสอบวสดหนวยงานToolStripMenuItem_Click);
			// 
			// mainMenu4ToolStripMenuItem
			// 
			this.mainMenu4ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem36ToolStripMenuItem,
            this.menuItem35ToolStripMenuItem,
            this.menuItem37ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripSeparator9,
            this.toolStripMenuItem30,
            this.toolStripMenuItem28,
            this.toolStripMenuItem34,
            this.toolStripMenuItem37,
            this.toolStripMenuItem24,
            this.toolStripMenuItem25,
            this.menuItem38ToolStripMenuItem,
            this.toolStripMenuItem27,
            this.menuItem39ToolStripMenuItem,
            this.หนวยนบToolStripMenuItem,
            this.toolStripMenuItem26,
            this.ประเภทรายจายToolStripMenuItem,
            this.toolStripMenuItem35,
            this.toolStripMenuItem36,
            this.วธการแทงจำหนายพสดToolStripMenuItem,
            this.toolStripMenuItem38,
            this.toolStripMenuItem39,
            this.toolStripSeparator10,
            this.การนำเขาขอมลสนทรพยToolStripMenuItem});
			this.mainMenu4ToolStripMenuItem.Name = "mainMenu4ToolStripMenuItem";
			this.mainMenu4ToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.mainMenu4ToolStripMenuItem.Text = "ข้อมูลหลัก";
			this.mainMenu4ToolStripMenuItem.Click += new System.EventHandler(this.mainMenu4ToolStripMenuItem_Click);
			// 
			// menuItem36ToolStripMenuItem
			// 
			this.menuItem36ToolStripMenuItem.Name = "menuItem36ToolStripMenuItem";
			this.menuItem36ToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.menuItem36ToolStripMenuItem.Text = "หมวดสินทรัพย์";
			this.menuItem36ToolStripMenuItem.Click += new System.EventHandler(this.menuItem36ToolStripMenuItem_Click);
			// 
			// menuItem35ToolStripMenuItem
			// 
			this.menuItem35ToolStripMenuItem.Name = "menuItem35ToolStripMenuItem";
			this.menuItem35ToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.menuItem35ToolStripMenuItem.Text = "ประเภทสินทรัพย์ (กำหนดเลข FSN)";
			this.menuItem35ToolStripMenuItem.Click += new System.EventHandler(this.menuItem35ToolStripMenuItem_Click);
			// 
			// menuItem37ToolStripMenuItem
			// 
			this.menuItem37ToolStripMenuItem.Name = "menuItem37ToolStripMenuItem";
			this.menuItem37ToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.menuItem37ToolStripMenuItem.Text = "ประเภทวัสดุคงทน (FSN)";
			this.menuItem37ToolStripMenuItem.Click += new System.EventHandler(this.menuItem37ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem3.Text = "กำหนดประเภทวัสดุ";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(302, 6);
			// 
			// toolStripMenuItem30
			// 
			this.toolStripMenuItem30.Name = "toolStripMenuItem30";
			this.toolStripMenuItem30.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem30.Text = "กำหนดปีงบประมาณปัจจุบัน";
			this.toolStripMenuItem30.Click += new System.EventHandler(this.toolStripMenuItem30_Click);
			// 
			// toolStripMenuItem28
			// 
			this.toolStripMenuItem28.Name = "toolStripMenuItem28";
			this.toolStripMenuItem28.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem28.Text = "ข้อมูลระบบ GFMIS ของหน่วยงาน";
			this.toolStripMenuItem28.Click += new System.EventHandler(this.toolStripMenuItem28_Click);
			// 
			// toolStripMenuItem34
			// 
			this.toolStripMenuItem34.Name = "toolStripMenuItem34";
			this.toolStripMenuItem34.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem34.Text = "ข้อมูลพิกัด GPS ของหน่วยงาน";
			this.toolStripMenuItem34.Click += new System.EventHandler(this.toolStripMenuItem34_Click);
			// 
			// toolStripMenuItem37
			// 
			this.toolStripMenuItem37.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ทะเบยนคมใบสงซอจางToolStripMenuItem,
            this.ทะเบยนคมจดซอจดจางToolStripMenuItem,
            this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem,
            this.ทะเบยนคมสญญาซอจางToolStripMenuItem});
			this.toolStripMenuItem37.Name = "toolStripMenuItem37";
			this.toolStripMenuItem37.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem37.Text = "ทะเบียนคุมเอกสาร ";
			// 
			// ทะเบยนคมใบสงซอจางToolStripMenuItem
			// 
			this.ทะเบยนคมใบสงซอจางToolStripMenuItem.Name = "ทะเบยนคมใบสงซอจางToolStripMenuItem";
			this.ทะเบยนคมใบสงซอจางToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.ทะเบยนคมใบสงซอจางToolStripMenuItem.Text = "ทะเบียนคุมใบสั่งซื้อ/สั่งจ้าง";
			this.ทะเบยนคมใบสงซอจางToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนคมใบสงซอจางToolStripMenuItem_Click);
			// 
			// ทะเบยนคมจดซอจดจางToolStripMenuItem
			// 
			this.ทะเบยนคมจดซอจดจางToolStripMenuItem.Name = "ทะเบยนคมจดซอจดจางToolStripMenuItem";
			this.ทะเบยนคมจดซอจดจางToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.ทะเบยนคมจดซอจดจางToolStripMenuItem.Text = "ทะเบียนคุมจัดซื้อ/จัดจ้าง";
			this.ทะเบยนคมจดซอจดจางToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนคมจดซอจดจางToolStripMenuItem_Click);
			// 
			// ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem
			// 
			this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem.Name = "ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem";
			this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem.Text = "ข้อมูลทะเบียนคุมใบเบิกพัสดุ";
			this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem_Click);
			// 
			// ทะเบยนคมสญญาซอจางToolStripMenuItem
			// 
			this.ทะเบยนคมสญญาซอจางToolStripMenuItem.Name = "ทะเบยนคมสญญาซอจางToolStripMenuItem";
			this.ทะเบยนคมสญญาซอจางToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.ทะเบยนคมสญญาซอจางToolStripMenuItem.Text = "ทะเบียนคุมสัญญาซื้อ/จ้าง";
			this.ทะเบยนคมสญญาซอจางToolStripMenuItem.Click += new System.EventHandler(this.ทะเบยนคมสญญาซอจางToolStripMenuItem_Click);
			// 
			// toolStripMenuItem24
			// 
			this.toolStripMenuItem24.Name = "toolStripMenuItem24";
			this.toolStripMenuItem24.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem24.Text = "วิธีการจัดหา";
			this.toolStripMenuItem24.Click += new System.EventHandler(this.toolStripMenuItem24_Click);
			// 
			// toolStripMenuItem25
			// 
			this.toolStripMenuItem25.Name = "toolStripMenuItem25";
			this.toolStripMenuItem25.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem25.Text = "ประเภทเงิน";
			this.toolStripMenuItem25.Click += new System.EventHandler(this.toolStripMenuItem25_Click);
			// 
			// menuItem38ToolStripMenuItem
			// 
			this.menuItem38ToolStripMenuItem.Name = "menuItem38ToolStripMenuItem";
			this.menuItem38ToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.menuItem38ToolStripMenuItem.Text = "หน่วยงาน";
			this.menuItem38ToolStripMenuItem.Click += new System.EventHandler(this.menuItem38ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem27
			// 
			this.toolStripMenuItem27.Name = "toolStripMenuItem27";
			this.toolStripMenuItem27.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem27.Text = "ข้อมูลบุคลากร ";
			this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
			// 
			// menuItem39ToolStripMenuItem
			// 
			this.menuItem39ToolStripMenuItem.Name = "menuItem39ToolStripMenuItem";
			this.menuItem39ToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.menuItem39ToolStripMenuItem.Text = "ผู้ขาย/ร้านค้า";
			this.menuItem39ToolStripMenuItem.Click += new System.EventHandler(this.menuItem39ToolStripMenuItem_Click);
			// 
			// หนวยนบToolStripMenuItem
			// 
			this.หนวยนบToolStripMenuItem.Name = "หนวยนบToolStripMenuItem";
			this.หนวยนบToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.หนวยนบToolStripMenuItem.Text = "หน่วยนับ";
			this.หนวยนบToolStripMenuItem.Click += new System.EventHandler(this.หนวยนบToolStripMenuItem_Click);
			// 
			// toolStripMenuItem26
			// 
			this.toolStripMenuItem26.Name = "toolStripMenuItem26";
			this.toolStripMenuItem26.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem26.Text = "หมวดการใช้เงิน ";
			this.toolStripMenuItem26.Click += new System.EventHandler(this.toolStripMenuItem26_Click);
			// 
			// ประเภทรายจายToolStripMenuItem
			// 
			this.ประเภทรายจายToolStripMenuItem.Name = "ประเภทรายจายToolStripMenuItem";
			this.ประเภทรายจายToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.ประเภทรายจายToolStripMenuItem.Text = "ประเภทรายจ่าย";
			this.ประเภทรายจายToolStripMenuItem.Click += new System.EventHandler(this.ประเภทรายจายToolStripMenuItem_Click);
			// 
			// toolStripMenuItem35
			// 
			this.toolStripMenuItem35.Name = "toolStripMenuItem35";
			this.toolStripMenuItem35.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem35.Text = "ประเภทเอกสาร";
			this.toolStripMenuItem35.Click += new System.EventHandler(this.toolStripMenuItem35_Click);
			// 
			// toolStripMenuItem36
			// 
			this.toolStripMenuItem36.Name = "toolStripMenuItem36";
			this.toolStripMenuItem36.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem36.Text = "หลักประกันสัญญา";
			this.toolStripMenuItem36.Click += new System.EventHandler(this.toolStripMenuItem36_Click);
			// 
			// วธการแทงจำหนายพสดToolStripMenuItem
			// 
			this.วธการแทงจำหนายพสดToolStripMenuItem.Name = "วธการแทงจำหนายพสดToolStripMenuItem";
			this.วธการแทงจำหนายพสดToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.วธการแทงจำหนายพสดToolStripMenuItem.Text = "วิธีการจำหน่ายพัสดุ ";
			this.วธการแทงจำหนายพสดToolStripMenuItem.Click += new System.EventHandler(this.วธการแทงจำหนายพสดToolStripMenuItem_Click);
			// 
			// toolStripMenuItem38
			// 
			this.toolStripMenuItem38.Name = "toolStripMenuItem38";
			this.toolStripMenuItem38.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem38.Text = "หมายเลขพัสดุตามหลักมาตรฐานสากล FSN ";
			this.toolStripMenuItem38.Click += new System.EventHandler(this.toolStripMenuItem38_Click);
			// 
			// toolStripMenuItem39
			// 
			this.toolStripMenuItem39.Name = "toolStripMenuItem39";
			this.toolStripMenuItem39.Size = new System.Drawing.Size(305, 22);
			this.toolStripMenuItem39.Text = "ประเภทพัสดุที่จัดซื้อ";
			this.toolStripMenuItem39.Click += new System.EventHandler(this.toolStripMenuItem39_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(302, 6);
			// 
			// การนำเขาขอมลสนทรพยToolStripMenuItem
			// 
			this.การนำเขาขอมลสนทรพยToolStripMenuItem.Name = "การนำเขาขอมลสนทรพยToolStripMenuItem";
			this.การนำเขาขอมลสนทรพยToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
			this.การนำเขาขอมลสนทรพยToolStripMenuItem.Text = "การนำเข้าข้อมูลสินทรัพย์";
			this.การนำเขาขอมลสนทรพยToolStripMenuItem.Click += new System.EventHandler(this.การนำเขาขอมลสนทรพยToolStripMenuItem_Click);
			// 
			// mainMenu2ToolStripMenuItem
			// 
			this.mainMenu2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem15ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.menuItem16ToolStripMenuItem});
			this.mainMenu2ToolStripMenuItem.Name = "mainMenu2ToolStripMenuItem";
			this.mainMenu2ToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
			this.mainMenu2ToolStripMenuItem.Text = "ค่าเสื่อมราคา";
			// 
			// menuItem15ToolStripMenuItem
			// 
			this.menuItem15ToolStripMenuItem.Name = "menuItem15ToolStripMenuItem";
			this.menuItem15ToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
			this.menuItem15ToolStripMenuItem.Text = "คำนวณค่าเสื่อมสินทรัพย์ (ครุภัณฑ์)";
			this.menuItem15ToolStripMenuItem.Click += new System.EventHandler(this.menuItem15ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(329, 22);
			this.toolStripMenuItem4.Text = "คำนวณค่าเสื่อมสินทรัพย์ (อาคารและสิ่งก่อสร้าง)";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// menuItem16ToolStripMenuItem
			// 
			this.menuItem16ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem17ToolStripMenuItem,
            this.menuItem18ToolStripMenuItem,
            this.menuItem19ToolStripMenuItem});
			this.menuItem16ToolStripMenuItem.Name = "menuItem16ToolStripMenuItem";
			this.menuItem16ToolStripMenuItem.Size = new System.Drawing.Size(329, 22);
			this.menuItem16ToolStripMenuItem.Text = "รายงาน";
			this.menuItem16ToolStripMenuItem.Click += new System.EventHandler(this.menuItem16ToolStripMenuItem_Click);
			// 
			// menuItem17ToolStripMenuItem
			// 
			this.menuItem17ToolStripMenuItem.Name = "menuItem17ToolStripMenuItem";
			this.menuItem17ToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
			this.menuItem17ToolStripMenuItem.Text = "รายงานค่าเสื่อมประจำปี";
			this.menuItem17ToolStripMenuItem.Click += new System.EventHandler(this.menuItem17ToolStripMenuItem_Click);
			// 
			// menuItem18ToolStripMenuItem
			// 
			this.menuItem18ToolStripMenuItem.Name = "menuItem18ToolStripMenuItem";
			this.menuItem18ToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
			this.menuItem18ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามประเภทสินทรัพย์";
			this.menuItem18ToolStripMenuItem.Click += new System.EventHandler(this.menuItem18ToolStripMenuItem_Click);
			// 
			// menuItem19ToolStripMenuItem
			// 
			this.menuItem19ToolStripMenuItem.Name = "menuItem19ToolStripMenuItem";
			this.menuItem19ToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
			this.menuItem19ToolStripMenuItem.Text = "รายงานค่าเสื่อมตามหน่วยงาน";
			this.menuItem19ToolStripMenuItem.Click += new System.EventHandler(this.menuItem19ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1,
            this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem,
            this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem});
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(132, 20);
			this.toolStripMenuItem9.Text = "การสอบหาข้อเท็จจริง";
			// 
			// การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1
			// 
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1.Name = "การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1";
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1.Size = new System.Drawing.Size(276, 22);
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1.Text = "แต่งตั้งคณะกรรมการสอบหาข้อเท็จจริง";
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1.Click += new System.EventHandler(this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1_Click);
			// 
			// การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem
			// 
			this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem.Name = "การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem";
			this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem.Text = "การพิมพ์รายงานการตรวจนับทรัพย์สิน";
			this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem.Click += new System.EventHandler(this.การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem_Click_1);
			// 
			// การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem
			// 
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem.Name = "การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem";
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem.Text = "การบันทึกสอบหาข้อเท็จจริง/สาเหตุ";
			this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem.Click += new System.EventHandler(this.การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem_Click_1);
			// 
			// toolStripMenuItem32
			// 
			this.toolStripMenuItem32.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem,
            this.การขายพสดToolStripMenuItem,
            this.คณะกรรมการประเมนราคากลางToolStripMenuItem,
            this.คณะกรรมการดำเนนการขายToolStripMenuItem,
            this.คณะกรรมการดำเนนการทำลายToolStripMenuItem,
            this.toolStripMenuItem33,
            this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem,
            this.รายการจำหนายสนทรพยToolStripMenuItem,
            this.ผชนะการประมลToolStripMenuItem});
			this.toolStripMenuItem32.Name = "toolStripMenuItem32";
			this.toolStripMenuItem32.Size = new System.Drawing.Size(107, 20);
			this.toolStripMenuItem32.Text = "การจำหน่ายพัสดุ";
			// 
			// ขอมลจากบญชการสงคนครภณฑToolStripMenuItem
			// 
			this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem.Name = "ขอมลจากบญชการสงคนครภณฑToolStripMenuItem";
			this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem.Text = "ข้อมูลจากบัญชีการส่งคืนครุภัณฑ์";
			this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem.Click += new System.EventHandler(this.ขอมลจากบญชการสงคนครภณฑToolStripMenuItem_Click);
			// 
			// การขายพสดToolStripMenuItem
			// 
			this.การขายพสดToolStripMenuItem.Name = "การขายพสดToolStripMenuItem";
			this.การขายพสดToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.การขายพสดToolStripMenuItem.Text = "การขายพัสดุ";
			this.การขายพสดToolStripMenuItem.Click += new System.EventHandler(this.การขายพสดToolStripMenuItem_Click);
			// 
			// คณะกรรมการประเมนราคากลางToolStripMenuItem
			// 
			this.คณะกรรมการประเมนราคากลางToolStripMenuItem.Name = "คณะกรรมการประเมนราคากลางToolStripMenuItem";
			this.คณะกรรมการประเมนราคากลางToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.คณะกรรมการประเมนราคากลางToolStripMenuItem.Text = "คณะกรรมการประเมินราคากลาง";
			this.คณะกรรมการประเมนราคากลางToolStripMenuItem.Click += new System.EventHandler(this.คณะกรรมการประเมนราคากลางToolStripMenuItem_Click);
			// 
			// คณะกรรมการดำเนนการขายToolStripMenuItem
			// 
			this.คณะกรรมการดำเนนการขายToolStripMenuItem.Name = "คณะกรรมการดำเนนการขายToolStripMenuItem";
			this.คณะกรรมการดำเนนการขายToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.คณะกรรมการดำเนนการขายToolStripMenuItem.Text = "คณะกรรมการดำเนินการขาย";
			this.คณะกรรมการดำเนนการขายToolStripMenuItem.Click += new System.EventHandler(this.คณะกรรมการดำเนนการขายToolStripMenuItem_Click);
			// 
			// คณะกรรมการดำเนนการทำลายToolStripMenuItem
			// 
			this.คณะกรรมการดำเนนการทำลายToolStripMenuItem.Name = "คณะกรรมการดำเนนการทำลายToolStripMenuItem";
			this.คณะกรรมการดำเนนการทำลายToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.คณะกรรมการดำเนนการทำลายToolStripMenuItem.Text = "คณะกรรมการดำเนินการทำลาย";
			this.คณะกรรมการดำเนนการทำลายToolStripMenuItem.Click += new System.EventHandler(this.คณะกรรมการดำเนนการทำลายToolStripMenuItem_Click);
			// 
			// toolStripMenuItem33
			// 
			this.toolStripMenuItem33.Name = "toolStripMenuItem33";
			this.toolStripMenuItem33.Size = new System.Drawing.Size(310, 22);
			this.toolStripMenuItem33.Text = "คณะกรรมการดำเนินการโอนภายใน/ภายนอก";
			this.toolStripMenuItem33.Click += new System.EventHandler(this.toolStripMenuItem33_Click);
			// 
			// คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem
			// 
			this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem.Name = "คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem";
			this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem.Text = "คณะกรรมการดำเนินการแลกเปลี่ยน";
			this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem.Click += new System.EventHandler(this.คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem_Click);
			// 
			// รายการจำหนายสนทรพยToolStripMenuItem
			// 
			this.รายการจำหนายสนทรพยToolStripMenuItem.Name = "รายการจำหนายสนทรพยToolStripMenuItem";
			this.รายการจำหนายสนทรพยToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.รายการจำหนายสนทรพยToolStripMenuItem.Text = "รายการจำหน่ายสินทรัพย์";
			this.รายการจำหนายสนทรพยToolStripMenuItem.Click += new System.EventHandler(this.รายการจำหนายสนทรพยToolStripMenuItem_Click);
			// 
			// ผชนะการประมลToolStripMenuItem
			// 
			this.ผชนะการประมลToolStripMenuItem.Name = "ผชนะการประมลToolStripMenuItem";
			this.ผชนะการประมลToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
			this.ผชนะการประมลToolStripMenuItem.Text = "ผู้ชนะการประมูล";
			this.ผชนะการประมลToolStripMenuItem.Click += new System.EventHandler(this.ผชนะการประมลToolStripMenuItem_Click);
			// 
			// mainMenu5ToolStripMenuItem
			// 
			this.mainMenu5ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem40ToolStripMenuItem,
            this.menuItem41ToolStripMenuItem,
            this.updateโปรแกรมลาสดToolStripMenuItem});
			this.mainMenu5ToolStripMenuItem.Name = "mainMenu5ToolStripMenuItem";
			this.mainMenu5ToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
			this.mainMenu5ToolStripMenuItem.Text = "ออกจากโปรแกรม";
			// 
			// menuItem40ToolStripMenuItem
			// 
			this.menuItem40ToolStripMenuItem.Name = "menuItem40ToolStripMenuItem";
			this.menuItem40ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.menuItem40ToolStripMenuItem.Text = "Log Off";
			this.menuItem40ToolStripMenuItem.Click += new System.EventHandler(this.menuItem40ToolStripMenuItem_Click);
			// 
			// menuItem41ToolStripMenuItem
			// 
			this.menuItem41ToolStripMenuItem.Name = "menuItem41ToolStripMenuItem";
			this.menuItem41ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.menuItem41ToolStripMenuItem.Text = "จบการทำงาน";
			this.menuItem41ToolStripMenuItem.Click += new System.EventHandler(this.menuItem41ToolStripMenuItem_Click);
			// 
			// updateโปรแกรมลาสดToolStripMenuItem
			// 
			this.updateโปรแกรมลาสดToolStripMenuItem.Name = "updateโปรแกรมลาสดToolStripMenuItem";
			this.updateโปรแกรมลาสดToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.updateโปรแกรมลาสดToolStripMenuItem.Text = "Update โปรแกรมล่าสุด";
			this.updateโปรแกรมลาสดToolStripMenuItem.Click += new System.EventHandler(this.updateโปรแกรมลาสดToolStripMenuItem_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 28);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(877, 419);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// สรปการไดมาของพสดทกประเภทToolStripMenuItem
			// 
			this.สรปการไดมาของพสดทกประเภทToolStripMenuItem.Name = "สรปการไดมาของพสดทกประเภทToolStripMenuItem";
			this.สรปการไดมาของพสดทกประเภทToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
			this.สรปการไดมาของพสดทกประเภทToolStripMenuItem.Text = "สรุปการได้มาของพัสดุทุกประเภท";
			this.สรปการไดมาของพสดทกประเภทToolStripMenuItem.Click += new System.EventHandler(this.สรปการไดมาของพสดทกประเภทToolStripMenuItem_Click);
			// 
			// frm_main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(877, 448);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Browallia New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "frm_main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "โปรแกรมบริหารสินทรัพย์ (RALMEVEL)";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
			this.Load += new System.EventHandler(this.frm_main_Load);
			this.Resize += new System.EventHandler(this.frm_main_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	

		#endregion

		
		//##########################################################
		private void frm_main_Resize(object sender, System.EventArgs e)
		{
			// Sizes the picture from the whole window size, borders and caption included. For
			// example, a 900 x 600 window gives a picture 892 wide (900 - 8) and 552 high (600 -
			// 38 - 10).
			pictureBox1.Width = this.Width -8;
			pictureBox1.Height = this.Height -38 -10;
		}

		/// <summary>
		/// Opens the shared registration form in its first mode. toolStripMenuItem10_Click and
		/// toolStripMenuItem11_Click reuse the same form with kind codes "2" and "3".
		/// </summary>
		private void menuItem1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset1 f1 = new frm_reg_asset1();
			// setDatas must run before ShowDialog so the form opens with this caption and kind
			// code "1"; the third argument is passed empty.
			f1.setDatas("ลงทะเบียนสินทรัพย์ (ครุภัณฑ์)", "1", "");
			
			// Blocks until the dialog closes. A form shown with ShowDialog is not disposed on
			// close, so the next line releases it.
			f1.ShowDialog();
			f1.Dispose();
		}

		private void menuItem2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset2 ff = new frm_reg_asset2();
			ff.ShowDialog();
			ff.Dispose();
		}

		private void menuItem35ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_AssetType_List ff = new Form_AssetType_List();
			// Passing this makes the main window the dialog's owner, so the dialog stays above it
			// and is centred relative to it where the form asks for that.
			ff.ShowDialog(this);
			ff.Dispose();
		}

	
		private void menuItem36ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_AssetClass fc = new Form_AssetClass();
			fc.ShowDialog();
			fc.Dispose();
		}

		private void menuItem37ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_AssetTypeL_List fc = new Form_AssetTypeL_List();
			fc.ShowDialog(this);
			fc.Dispose();
		}

		/// <summary>
		/// Replaces the designer's fixed caption with the program title followed by the logged-in
		/// user name, read from LogonDatas.cUserName, which must already be set before this window
		/// loads.
		/// </summary>
		private void frm_main_Load(object sender, System.EventArgs e)
		{

			this.Text = "โปรแกรมบริหารสินทรัพย์ (RALMEVEL) , Login by : "+LogonDatas.cUserName;
		}

		/// <summary>
		/// Close raises FormClosed. With lChkLogOff still false, that handler already calls
		/// Application.Exit, so the explicit call here is a second request to stop the message
		/// loop.
		/// </summary>
		private void menuItem41ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
			this.Close();
			Application.Exit();
			
		}

		/// <summary>
		/// Runs on every close path: the exit item, the window's close box, log off and the update
		/// item.
		/// </summary>
		private void frm_main_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Only a close that did not come from Log Off ends the process. Without this check,
			// logging off would also terminate the application and the owner form could never be
			// shown again.
			if (!lChkLogOff) //ไม่ใช่สั่ง Log Off
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Returns to the form that owns this window, so whoever opened frm_main must have set
		/// Owner; otherwise this.Owner is null here.
		/// </summary>
		private void menuItem40ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Must be set before Close, because Close raises FormClosed synchronously and that
			// handler reads the flag.
			lChkLogOff = true;
			this.Owner.Show();
			this.Close();
		}

		/// <summary>
		/// Opens the voucher-print form with its default type; toolStripMenuItem21_Click opens the
		/// same form after setType("2").
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			frm_print_vc1 f = new frm_print_vc1();
			f.ShowDialog(this);
		}

		private void menuItem3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This handler and toolStripMenuItem4_Click open two different calculation forms,
		/// frm_Asset and frm_Asset3, from the same parent menu.
		/// </summary>
		private void menuItem15ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset f = new frm_Asset();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// The next several handlers follow the same create, ShowDialog(this), Dispose sequence,
		/// each with a different form class and no setup calls.
		/// </summary>
		private void menuItem20ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_reg_assetL1 f = new frm_reg_assetL1();
			f.ShowDialog(this);
			f.Dispose();
			
		}

		private void menuItem21ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_reg_assetL2 f = new frm_reg_assetL2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem11ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Report_Asset1 f = new frm_Report_Asset1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem30ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_AssetL2 f = new frm_AssetL2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem6ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Find_Asset_Used f = new frm_Find_Asset_Used();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem24ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Find_Asset_UsedL f = new frm_Find_Asset_UsedL();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem8ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Find_Asset_Outof f = new frm_Find_Asset_Outof();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem25ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Find_Asset_OutofL f = new frm_Find_Asset_OutofL();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem7ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Find_Asset_Maintenance f = new frm_Find_Asset_Maintenance();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem5ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_Using_List f = new frm_Asset1_Using_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem23ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_UsingL_List f = new frm_Asset1_UsingL_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem26ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem34ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItem12ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_Using_Report f = new frm_Asset1_Using_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem13ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset_Maintenance_Report f = new frm_Asset_Maintenance_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem14ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset_Outof_Report f = new frm_Asset_Outof_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem33ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset_OutofL_Report f = new frm_Asset_OutofL_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem31ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_UsingL_Report f = new frm_Asset1_UsingL_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem32ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frm_Asset_UsedL_Report f = new frm_Asset_UsedL_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			frm_Asset1_Report f = new frm_Asset1_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			frm_meterial_type f = new frm_meterial_type();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			frm_Asset3 f = new frm_Asset3();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
		{
			// Shown from the entry placed after the annual report in the first report drop-down.
			Form_Report_Asset_Design f = new Form_Report_Asset_Design();
			f.ShowDialog(this);
			f.Dispose();
		}

		

		private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
		{
			Form_Asset1_PriceList_List f = new Form_Asset1_PriceList_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Opens the register print form with its default type;
		/// พมพทะเบยนคมทรพยสนToolStripMenuItem_Click opens it again with SetType("2").
		/// </summary>
		private void toolStripMenuItem7_Click(object sender, System.EventArgs e)
		{
			Form_Report_Register_Asset1 f = new Form_Report_Register_Asset1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem17ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_Report_Asset1 f = new Form_Report_Asset1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem18ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_Report_AssetType f = new Form_Report_AssetType();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem19ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form_Report_AssetDep f = new Form_Report_AssetDep();
			f.ShowDialog(this);
			f.Dispose();
		}
	

		

		private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
		{
			frm_Report_Asset2 f = new frm_Report_Asset2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Same registration form as menuItem1ToolStripMenuItem_Click, with kind code "3" and its
		/// own caption.
		/// </summary>
		private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset1 f1 = new frm_reg_asset1();
			f1.setDatas("ลงทะเบียนสินทรัพย์ (ที่ดิน)", "3", "");
			
			f1.ShowDialog();
			f1.Dispose();
		}

		/// <summary>
		/// Same registration form with kind code "2".
		/// </summary>
		private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset1 f1 = new frm_reg_asset1();
			f1.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
			
			f1.ShowDialog();
			f1.Dispose();
		}

		/// <summary>
		/// Calls ShowDialog without an owner argument, so the active window becomes the owner.
		/// </summary>
		private void menuItem39ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormAddSupplier f = new FormAddSupplier();
			f.ShowDialog();
			f.Dispose();
		}

		private void menuItem22ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void menuItem29ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void รายงานทะเบยนวสดสนเปลองToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens the show/edit form rather than the registration form, but still passes kind code
		/// "2" through setDatas before showing it. toolStripMenuItem13_Click does the same with
		/// "3". menuItem2ToolStripMenuItem_Click opens this form without calling setDatas at all.
		/// </summary>
		private void toolStripMenuItem12_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset2 f1 = new frm_reg_asset2();
			f1.setDatas("ลงทะเบียนสินทรัพย์ (สิ่งก่อสร้าง)", "2", "");
			
			f1.ShowDialog();
			f1.Dispose();
		}

		private void toolStripMenuItem13_Click(object sender, System.EventArgs e)
		{
			frm_reg_asset2 f1 = new frm_reg_asset2();
			f1.setDatas("ลงทะเบียนสินทรัพย์ (ที่ดิน)", "3", "");
			
			f1.ShowDialog();
			f1.Dispose();
		}

		private void toolStripMenuItem14_Click(object sender, System.EventArgs e)
		{
			
		}

		private void mainMenu4ToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void menuItem16ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opened without an owner argument, like the other handlers that call ShowDialog().
		/// </summary>
		private void toolStripMenuItem15_Click(object sender, System.EventArgs e)
		{
			Form_Asset1_Maintenance1 f = new Form_Asset1_Maintenance1();
			f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// Runs only if the updater file exists at that fixed path; otherwise the click does
		/// nothing and shows no message.
		/// </summary>
		private void updateโปรแกรมลาสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (System.IO.File.Exists(@"C:\MiriZa\UMiriZa1.exe"))
			{
				// Starts the updater as a separate process and then shuts this one down.
				Process p = System.Diagnostics.Process.Start(@"C:\MiriZa\UMiriZa1.exe");
				// Waits at most one second for the updater to exit. The call returns after that
				// time whether or not the updater has finished, and this program then closes and
				// exits anyway.
				p.WaitForExit(1000);
				// lChkLogOff is false here, so FormClosed also calls Application.Exit.
				this.Close();
				Application.Exit();
			}
		}

		private void mainMenu1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Opens the same report form as toolStripMenuItem40_Click; this entry is hidden in the
		/// designer setup, so the other entry is the one users reach.
		/// </summary>
		private void toolStripMenuItem16_Click(object sender, System.EventArgs e)
		{
			frm_Asset2_Report f = new frm_Asset2_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void รายงานการโอนยายสนทรพยToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Transfer_Report1 f = new Form_Transfer_Report1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void menuItem38ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Asset_Department f = new Form_Asset_Department();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Also opened by การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem_Click_1, which sets a
		/// different title first.
		/// </summary>
		private void บนทกรบคนครภณฑToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_VCReturn_Asset1_List f = new Form_VCReturn_Asset1_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// การขายพสดToolStripMenuItem_Click opens this same list form from the disposal menu.
		/// </summary>
		private void บนทกการโอนขายแปรสภาพToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_VCDispose_Asset1_List f = new Form_VCDispose_Asset1_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem18_Click(object sender, EventArgs e)
		{
			Form_Search_Asset1 f = new Form_Search_Asset1();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Opens the sticker form with its default type; toolStripMenuItem22_Click opens it with
		/// setType("2").
		/// </summary>
		private void toolStripMenuItem14_Click_1(object sender, EventArgs e)
		{
			Form_Asset_Ticker1 f = new Form_Asset_Ticker1();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Same print form as toolStripMenuItem1_Click, switched to type "2" before it is shown.
		/// </summary>
		private void toolStripMenuItem21_Click(object sender, EventArgs e)
		{
			frm_print_vc1 f = new frm_print_vc1();
			f.setType("2");
			f.ShowDialog(this);
		}

		/// <summary>
		/// setType must come before ShowDialog so the form loads in type "2" mode.
		/// </summary>
		private void toolStripMenuItem22_Click(object sender, EventArgs e)
		{
			Form_Asset_Ticker1 f = new Form_Asset_Ticker1();
			f.setType("2");
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem23_Click(object sender, EventArgs e)
		{
			Form_SetAssetChecker1 f = new Form_SetAssetChecker1();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// The master-data handlers from here on open their editors with ShowDialog() and dispose
		/// them afterwards.
		/// </summary>
		private void toolStripMenuItem24_Click(object sender, EventArgs e)
		{
			Form_Asset_inType f = new Form_Asset_inType();
			f.ShowDialog();
			f.Dispose();
		}

		private void toolStripMenuItem25_Click(object sender, EventArgs e)
		{
			Form_Asset_BudgetType f = new Form_Asset_BudgetType();
			f.ShowDialog();
			f.Dispose();
		}

		private void หนวยนบToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_gf_Unit f = new Form_gf_Unit();
			f.ShowDialog();
			f.Dispose();
		}

		private void toolStripMenuItem27_Click(object sender, EventArgs e)
		{
			Form_Personal f = new Form_Personal();
			f.ShowDialog();
			f.Dispose();
		}

		private void วธการแทงจำหนายพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Asset_CutOutType f = new Form_Asset_CutOutType();
			f.ShowDialog();
			f.Dispose();
		}

		private void toolStripMenuItem26_Click(object sender, EventArgs e)
		{
			Form_AssetPaidSubType f = new Form_AssetPaidSubType();
			f.ShowDialog();
			f.Dispose();
		}

		private void ประเภทรายจายToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AssetExpenses f = new Form_AssetExpenses();
			f.ShowDialog();
			f.Dispose();
		}

		private void toolStripMenuItem28_Click(object sender, EventArgs e)
		{
			Form_gf_DepCode f = new Form_gf_DepCode();
			f.ShowDialog();
			f.Dispose();
		}

		private void การนำเขาขอมลสนทรพยToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_InportAsset1 f = new Form_InportAsset1();
			f.ShowDialog();
			f.Dispose();
		}

		private void toolStripMenuItem29_Click(object sender, EventArgs e)
		{
			Form_BuyChecker1 f = new Form_BuyChecker1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem30_Click(object sender, EventArgs e)
		{
			Form_Asset_YearSet f = new Form_Asset_YearSet();
			f.ShowDialog();
			f.Dispose();
		}

		private void บนทกรบวสดสนเปลองToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frm_meterial_item2 f = new frm_meterial_item2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void บนทกเบกวสดสนเปลองToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frm_meterial_H f = new frm_meterial_H();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void บนทกวสดคงเหลอประจำปสนเปลองToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frm_Budget_Year f = new frm_Budget_Year();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void รายงานวสดคงเหลอประจำปToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frm_meterial_in2_report f = new frm_meterial_in2_report();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// SetDatas("1") configures the form before it opens; this is the only handler that passes
		/// a value to this report form.
		/// </summary>
		private void รายงานการเบกวสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Meterial_Out f = new Form_Report_Meterial_Out();
			f.SetDatas("1");
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// This entry is hidden in the designer setup, but it opens the same form as
		/// รายงานบญชวสดToolStripMenuItem_Click.
		/// </summary>
		private void รายงานทะเบยนวสดสนเปลองToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Form_Report_Meterial_Card1 f = new Form_Report_Meterial_Card1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void รายงานบญชวสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Meterial_Card1 f = new Form_Report_Meterial_Card1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem34_Click(object sender, EventArgs e)
		{
			Form_DepartGPS f = new Form_DepartGPS();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem35_Click(object sender, EventArgs e)
		{
			Form_AssetDocType f = new Form_AssetDocType();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Runs the guarantee due-date check first. Any alert dialog it raises must be closed
		/// before the contract guarantee form opens.
		/// </summary>
		private void toolStripMenuItem36_Click(object sender, EventArgs e)
		{
			CheckContractCOverDue();
			Form_Asset_ContractC1 f = new Form_Asset_ContractC1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem39_Click(object sender, EventArgs e)
		{
			Form_Asset_BuyType f = new Form_Asset_BuyType();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem38_Click(object sender, EventArgs e)
		{
			Form_Asset_FSN1 f = new Form_Asset_FSN1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void ทะเบยนคมใบสงซอจางToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_PC_PORunno1 f = new Form_PC_PORunno1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void ทะเบยนคมจดซอจดจางToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_PC_BYRunno1 f = new Form_PC_BYRunno1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void ทะเบยนคมใบเบกวสดสนเปลองToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Asset_AS_Runno2 f = new Form_Asset_AS_Runno2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void ทะเบยนคมสญญาซอจางToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_PC_ContractRunno1 f = new Form_PC_ContractRunno1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void toolStripMenuItem31_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Builds a warning list of contract guarantees that have no return date. It first reads
		/// those rows, then works out for each one how many days remain until its due date and an
		/// alert window sized by the guarantee's total length. Rows inside that window, or already
		/// past due, get a text block in the alert form. The form is shown only if at least one row
		/// matched. It is called from the guarantee menu item before its form opens and from the
		/// information report item, where it is the whole action.
		/// </summary>
		private void CheckContractCOverDue()
		{
			DB_MIS1 d = new DB_MIS1();
			// Only rows whose Guarantee_ReturnDate is blank after trimming count as outstanding.
			// Ordering by due date and then contract number makes the alert list the earliest due
			// first.
			DataSet ds = d.DataSetSelect("select * from mis.ContractColla where rtrim(Guarantee_ReturnDate)='' order by Guarantee_DueDate,Contract_No");
			// Skips everything, including creating the alert form, when the query gives no table
			// or no rows.
			if ((ds.Tables).Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				wr_Lib1.ThaiFunction.ThaiDate td = new wr_Lib1.ThaiFunction.ThaiDate();
				Naga_Function f = new Naga_Function();
				Form_AlertMessage1 fw = new Form_AlertMessage1();
				// Clears the alert form so the text starts empty before rows are appended.
				fw.ClearText();
				int lFound = 0;
				for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Today's date is taken from the Thai date helper and converted back to a
					// DateTime, so all three dates go through the same conversion. It is
					// recomputed for each row.
					DateTime dDate1 = td.ConvertThaiToEng(td.getThaiDate());
					DateTime dDate2 = td.ConvertThaiToEng(f.ConvDate((ds.Tables[0].Rows[i]["Guarantee_Date"].ToString())));
					DateTime dDate3 = td.ConvertThaiToEng(f.ConvDate((ds.Tables[0].Rows[i]["Guarantee_DueDate"].ToString())));
					// ts1 is the guarantee's whole span (issue date to due date); ts2 is the time
					// left from today to the due date and is negative once the due date has
					// passed.
					TimeSpan ts1 = dDate3 - dDate2;
					TimeSpan ts2 = dDate3 - dDate1;
					double iAll = ts1.TotalDays;
					double iRemain = ts2.TotalDays;
					// The alert window grows with the guarantee's length: a span of 29 days or
					// less warns 3 days ahead, over 29 and under 365 days warns 15 days ahead, and
					// 365 days or more warns 30 days ahead. For example, a 90-day guarantee gets a
					// 15-day window.
					int intentalDays = 3;
					if (iAll <= 29)
					{
						intentalDays = 3;
					}
					else if (iAll > 29 && iAll < 365)
					{
						intentalDays = 15;
					}
					else
					{
						intentalDays = 30;
					}
					// An empty string means this row needs no alert; the length check below
					// depends on that.
					string sAlert = "";
					// Continuing the 90-day example: 10 days remaining is within 15 and gives the
					// near-due text with 10; 20 days remaining gives no text; a due date 5 days
					// ago makes iRemain -5 and takes the overdue branch below.
					if (iRemain >= 0)
					{
						if (iRemain <= intentalDays)
						{
							sAlert = "ใกล้ครบกำหนดแล้วอีก " + iRemain.ToString() + " วัน";
						}
					}
					else
					{
						// Negating iRemain prints the overdue count as a positive number, so -5
						// appears as 5.
						sAlert = "เกินกำหนดแล้ว " + (iRemain * -1).ToString() + " วัน";
					}
					if (sAlert.Length > 0)
					{
						// Counts matched rows so the dialog is shown only when there is something
						// to report.
						lFound = lFound + 1;
						// Each alert block holds the contract number, item and supplier name,
						// trimmed of padding, then the alert text, then a dotted separator line.
						fw.AppendText("มีหลักประกันสัญญา เลขที่สัญญา " + ds.Tables[0].Rows[i]["Contract_No"].ToString().Trim() + " เรื่อง " + ds.Tables[0].Rows[i]["Contract_Item"].ToString().Trim() + " ของ " + ds.Tables[0].Rows[i]["Supp_Name"].ToString().Trim());
						fw.AppendText("\n" + sAlert);
						fw.AppendText("\n..........................................................................................................................................");
					}
				}
				// When nothing matched, the alert form is closed without ever being shown.
				if (lFound > 0)
				{
					fw.ShowDialog();
				}
				else
				{
					fw.Close();
				}
			}
		}

		/// <summary>
		/// Same register print form as toolStripMenuItem7_Click, switched to type "2" before it is
		/// shown.
		/// </summary>
		private void พมพทะเบยนคมทรพยสนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Register_Asset1 f = new Form_Report_Register_Asset1();
			f.SetType("2");
			f.ShowDialog(this);
			f.Dispose();
			
		}

		private void การขายพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_VCDispose_Asset1_List f = new Form_VCDispose_Asset1_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Visible entry for the report form that the hidden toolStripMenuItem16 also opens.
		/// </summary>
		private void toolStripMenuItem40_Click(object sender, EventArgs e)
		{
			frm_Asset2_Report f = new frm_Asset2_Report();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Shows only the guarantee alert dialog, and only if some guarantee is near or past due;
		/// otherwise the click produces nothing on screen.
		/// </summary>
		private void รายงานสารสนเทศทแจงระยะเวลาประกนของทรพยสนไดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CheckContractCOverDue();
		}

		/// <summary>
		/// The reports from here to รายงานตรวจสอบวสดหนวยงานToolStripMenuItem_Click all share
		/// Form_Meterial_Report1. setReport chooses the report by number (1 to 11 across these
		/// handlers) and setTitle sets the caption; both must be called before ShowDialog. These
		/// handlers do not call Dispose afterwards.
		/// </summary>
		private void รายงานเบกวสดแยกตามหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานเบิกวัสดุ แยกตามหน่วยงาน");
			f.setReport(1);
			f.ShowDialog(this);
		}

		private void รายงานเบกวสดแยกตามผเบกToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานเบิกวัสดุ แยกตามผู้เบิก");
			f.setReport(2);
			f.ShowDialog(this);
		}

		private void รายงานทะเบยนควบคมใบเบกToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานทะเบียนควบคุมใบเบิก");
			f.setReport(3);
			f.ShowDialog(this);
		}

		private void รายงานการตรวจสอบการรบจายพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานการตรวจสอบการรับ-จ่ายพัสดุ");
			f.setReport(4);
			f.ShowDialog(this);
		}

		private void รายงานบญชคมพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานบัญชีคุมพัสดุ");
			f.setReport(5);
			f.ShowDialog(this);
		}

		/// <summary>
		/// Handlers 6 to 9 call setReport before setTitle. The form is shown only after both calls,
		/// so in the code shown the order of the two calls does not change what is displayed.
		/// </summary>
		private void รายงานบญชคมวสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setReport(6);
			f.setTitle("รายงานบัญชีคุมวัสดุ");
			f.ShowDialog(this);
		}

		private void รายงานสำรวจวสดสนเปลองประจำปToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setReport(7);
			f.setTitle("รายงานสำรวจวัสดุสิ้นเปลืองประจำปี");
			f.ShowDialog(this);
		}

		private void รายงานบญชคมวสดหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setReport(8);
			f.setTitle("รายงานบัญชีคุมวัสดุ-หน่วยงาน");
			f.ShowDialog(this);
		}

		private void รายงานวสดคงเหลอToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setReport(9);
			f.setTitle("รายงานวัสดุคงเหลือ");
			f.ShowDialog(this);
		}

		private void รายงานทะเบยนควบคมพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานทะเบียนควบคุมพัสดุ");
			f.setReport(10);
			f.ShowDialog(this);
		}

		private void รายงานตรวจสอบวสดหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Meterial_Report1 f = new Form_Meterial_Report1();
			f.setTitle("รายงานตรวจสอบวัสดุ-หน่วยงาน");
			f.setReport(11);
			f.ShowDialog(this);
		}

		/// <summary>
		/// Opens a different material card form from the consumables report entry, which uses
		/// Form_Report_Meterial_Card1.
		/// </summary>
		private void บญชคมพสดToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Meterial_Card2 f = new Form_Report_Meterial_Card2();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// The durable-material reports from here through
		/// รายงานบญชวสดคงทนตรวจนบToolStripMenuItem_Click share Form_AMeterial_Report1, selected by
		/// report numbers 1 to 10 and given a matching title before the dialog opens.
		/// </summary>
		private void บญชคมเลขลำดบวสดคงทนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("บัญชีคุมเลขลำดับวัสดุคงทน");
			f.setReport(1);
			f.ShowDialog(this);
		}

		private void บญชคมวสดคงทนจายใหหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("บัญชีคุมวัสดุคงทนจ่ายให้หน่วยงาน");
			f.setReport(2);
			f.ShowDialog(this);
		}

		private void ประวตการใชงานวสดคงทนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("ประวัติการใช้งานวัสดุคงทน");
			f.setReport(3);
			f.ShowDialog(this);
		}

		private void บญชคมวสดคงทนหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("บัญชีคุมวัสดุคงทน-หน่วยงาน");
			f.setReport(4);
			f.ShowDialog(this);
		}

		private void ทะเบยนการใหหมายเลขรหสวสดคงทนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("ทะเบียนการให้หมายเลขรหัสวัสดุคงทน");
			f.setReport(5);
			f.ShowDialog(this);
		}

		private void ทะเบยนหมายเลขวสดคงทนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("ทะเบียนหมายเลขวัสดุคงทน");
			f.setReport(6);
			f.ShowDialog(this);
		}

		private void ทะเบยนวสดคงทนหนวยงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("ทะเบียนวัสดุคงทนหน่วยงาน");
			f.setReport(7);
			f.ShowDialog(this);
		}

		private void รายงานจดซอวสดคงทนประจำปToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("รายงานจัดซื้อวัสดุคงทนประจำปี");
			f.setReport(8);
			f.ShowDialog(this);
		}

		private void รายงานสำรวจวสดคงทนประจำปToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("รายงานสำรวจวัสดุคงทนประจำปี");
			f.setReport(9);
			f.ShowDialog(this);
		}

		private void รายงานบญชวสดคงทนตรวจนบToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_AMeterial_Report1 f = new Form_AMeterial_Report1();
			f.setTitle("รายงานบัญชีวัสดุคงทน-ตรวจนับ");
			f.setReport(10);
			f.ShowDialog(this);
		}

		/// <summary>
		/// Opens the summary report with no setup; like several report handlers, it shows the form
		/// without disposing it afterwards.
		/// </summary>
		private void รายงานสรปการไดมาของสงกอสรางตามปงบประมาณหรอตามประเภทเงนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Asset_BReport1 f = new Form_Asset_BReport1();
			f.ShowDialog(this);
		}

		private void รายงานทะเบยนงานระหวางทำคงเหลอณวนสนปงบประมาณToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Asset22 f = new Form_Report_Asset22();
			f.ShowDialog(this);
		}

		private void ขอมลจากบญชการสงคนครภณฑToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Board_Set2_Show1 f = new Form_Board_Set2_Show1();
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// The committee entries share Form_Board_Set1 and pass a caption with a board number: 1 to
		/// 5 from the disposal menu, and 0 from the fact-finding menu in
		/// การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1_Click.
		/// </summary>
		private void คณะกรรมการประเมนราคากลางToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("คณะกรรมการประเมินราคากลาง", 1);
			f.ShowDialog();
		}

		private void คณะกรรมการดำเนนการขายToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("คณะกรรมการดำเนินการขาย", 2);
			f.ShowDialog();
		}

		private void คณะกรรมการดำเนนการทำลายToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("คณะกรรมการดำเนินการทำลาย", 3);
			f.ShowDialog();
		}

		private void toolStripMenuItem33_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("คณะกรรมการดำเนินการโอนภายใน/ภายนอก", 4);
			f.ShowDialog();
		}

		private void คณะกรรมการดำเนนการแลกเปลยนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("คณะกรรมการดำเนินการแลกเปลี่ยน", 5);
			f.ShowDialog();
		}

		/// <summary>
		/// This handler opens the sale list form with this window as owner;
		/// ผชนะการประมลToolStripMenuItem_Click opens the second list form without an owner.
		/// </summary>
		private void รายการจำหนายสนทรพยToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_VCSellAsset1_List f = new Form_VCSellAsset1_List();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void ผชนะการประมลToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_VCSellAsset2_List f = new Form_VCSellAsset2_List();
			f.ShowDialog();
		}

		/// <summary>
		/// Board number 0 puts the shared committee form into its fact-finding mode, separate from
		/// the disposal boards numbered 1 to 5.
		/// </summary>
		private void การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			Form_Board_Set1 f = new Form_Board_Set1();
			f.setTitle("แต่งตั้งคณะกรรมการสอบหาข้อเท็จจริง", 0);
			f.ShowDialog();
		}

		/// <summary>
		/// Reuses the return list form opened by บนทกรบคนครภณฑToolStripMenuItem_Click, with its
		/// caption replaced through setTitle.
		/// </summary>
		private void การพมพรายงานการตรวจนบทรพยสนToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Form_VCReturn_Asset1_List f = new Form_VCReturn_Asset1_List();
			f.setTitle("การพิมพ์รายงานการตรวจนับทรัพย์สิน");
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Uses Form_Board_Set2 rather than Form_Board_Set1, with only a caption passed in.
		/// </summary>
		private void การบนทกสอบหาขอเทจจรงสาเหตToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Form_Board_Set2 f = new Form_Board_Set2();
			f.setTitle("การบันทึกสอบหาข้อเท็จจริง/สาเหตุ");
			f.ShowDialog();
		}

		private void รายงานทรพยสนทขนบญชหมดอายการใชงานToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Asset24 f = new Form_Report_Asset24();
			f.ShowDialog(this);
		}

		private void รายงานทรพยสนทไมขนบญชToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_Asset23 f = new Form_Report_Asset23();
			f.ShowDialog(this);
		}

		/// <summary>
		/// Same checker form as toolStripMenuItem29_Click. Here it gets a caption and type 1, while
		/// the first-menu entry opens it with its defaults.
		/// </summary>
		private void toolStripMenuItem41_Click(object sender, EventArgs e)
		{
			Form_BuyChecker1 f = new Form_BuyChecker1();
			f.setTitle("การตรวจสอบรายการทรัพย์สิน (วัสดุคงทน)");
			f.setType(1);
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// Also configures the checker form with type 1, together with its own caption, before
		/// showing it.
		/// </summary>
		private void toolStripMenuItem42_Click(object sender, EventArgs e)
		{
			Form_BuyChecker1 f = new Form_BuyChecker1();
			f.setTitle("การตรวจสอบรายการทรัพย์สิน (วัสดุสินเปลือง)");
			f.setType(1);
			f.ShowDialog(this);
			f.Dispose();
		}

		/// <summary>
		/// The four summary handlers each open their own report form class and dispose it after the
		/// dialog closes.
		/// </summary>
		private void สรปสงกอสรางตามประเภทToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_BDAsset1 f = new Form_Report_BDAsset1();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void สรปการไดมาของสงกอสรางตามปงบประมาณToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_BDAsset2 f = new Form_Report_BDAsset2();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void สรปการไดมาของสงกอสรางตามประเภทเงนToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_BDAsset3 f = new Form_Report_BDAsset3();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void สรปการไดมาของพสดทกประเภทToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form_Report_BDAsset4 f = new Form_Report_BDAsset4();
			f.ShowDialog(this);
			f.Dispose();
		}
	}
}
