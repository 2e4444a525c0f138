namespace MiriZa
{
    partial class Form_AMeterial_Report1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AMeterial_Report1));
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mtb_Stop_Date = new System.Windows.Forms.MaskedTextBox();
            this.mtb_Start_Date = new System.Windows.Forms.MaskedTextBox();
            this.cbb_budget_id = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Actor_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Dep_Id = new System.Windows.Forms.ComboBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_Print1 = new System.Windows.Forms.Button();
            this.btn_Stop_Date = new System.Windows.Forms.Button();
            this.btn_Start_Date = new System.Windows.Forms.Button();
            this.btn_Serach = new System.Windows.Forms.Button();
            this.cbb_PGType_Id = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar2.Location = new System.Drawing.Point(354, 60);
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.TabIndex = 283;
            this.monthCalendar2.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar2_DateSelected);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.monthCalendar1.Location = new System.Drawing.Point(18, 59);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 273;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(368, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 29);
            this.label2.TabIndex = 282;
            this.label2.Text = "ถีงวันที่";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(25, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 29);
            this.label1.TabIndex = 281;
            this.label1.Text = "ช่วงวันที่";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtb_Stop_Date
            // 
            this.mtb_Stop_Date.Enabled = false;
            this.mtb_Stop_Date.Location = new System.Drawing.Point(492, 191);
            this.mtb_Stop_Date.Mask = "00/00/0000";
            this.mtb_Stop_Date.Name = "mtb_Stop_Date";
            this.mtb_Stop_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Stop_Date.TabIndex = 6;
            this.mtb_Stop_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Stop_Date.ValidatingType = typeof(System.DateTime);
            // 
            // mtb_Start_Date
            // 
            this.mtb_Start_Date.Enabled = false;
            this.mtb_Start_Date.Location = new System.Drawing.Point(149, 190);
            this.mtb_Start_Date.Mask = "00/00/0000";
            this.mtb_Start_Date.Name = "mtb_Start_Date";
            this.mtb_Start_Date.Size = new System.Drawing.Size(102, 37);
            this.mtb_Start_Date.TabIndex = 4;
            this.mtb_Start_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtb_Start_Date.ValidatingType = typeof(System.DateTime);
            // 
            // cbb_budget_id
            // 
            this.cbb_budget_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_budget_id.Enabled = false;
            this.cbb_budget_id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_budget_id.IntegralHeight = false;
            this.cbb_budget_id.Items.AddRange(new object[] {
            "1, เงินงบประมาณแผ่นดิน",
            "2, เงินรายได้",
            "3, เงินงบประมาณแผ่นดิน กันเหลื่อมปี",
            "4, เงินรายได้ กันเหลื่อมปี",
            "5, งบประมาณแผ่นดิน เบิกแทนกัน",
            "6, เงินรับฝาก-ถอนคืน",
            "7, เงินรายได้คงคลัง",
            "8, เงินอุดหนุนทั่วไป ค่าใช้จ่ายบุคลากร",
            "A, เงินบริจาค",
            "B, เงินกองทุนพัฒนาบุคลากรสถาบันตัวอย่าง",
            "C, เงินกองทุนพัฒนาสถาบันตัวอย่าง",
            "D, เงินกองทุนสนับสนุนการบริหารของสถาบันตัวอย่าง",
            "E, เงินกองทุนสวัสดิการพนักงานสถาบันตัวอย่าง",
            "F, เงินกองทุนสวัสดิการภายในสถาบันตัวอย่าง",
            "G, เงินกองทุนวิจัย สถาบันตัวอย่าง",
            "H, เงินกองทุนพัฒนานักศึกษา สถาบันตัวอย่าง",
            "I, เงินกองทุนคณะครุศาสตร์ สถาบันตัวอย่าง",
            "J, เงินกองทุนคณะวิทยาศาสตร์ สถาบันตัวอย่าง",
            "K, เงินกองทุนคณะมนุษยศาสตร์และสังคมศาสตร์ สถาบันตัวอย่าง",
            "L, เงินกองทุนคณะวิทยาการจัดการ สถาบันตัวอย่าง",
            "M, เงินกองทุนคณะเทคโนโลยีอุตสาหกรรม สถาบันตัวอย่าง",
            "N, เงินกองทุนคณะเทคโนโลยีการเกษตร สถาบันตัวอย่าง",
            "O, เงินกองทุนสำนักวิทยบริการและเทคโนโลยีสารสนเทศ สถาบันตัวอย่าง",
            "P, เงินฝากนอกงบประมาณสถาบันตัวอย่าง"});
            this.cbb_budget_id.Location = new System.Drawing.Point(149, 104);
            this.cbb_budget_id.Name = "cbb_budget_id";
            this.cbb_budget_id.Size = new System.Drawing.Size(473, 37);
            this.cbb_budget_id.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(25, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 29);
            this.label9.TabIndex = 280;
            this.label9.Text = "ประเภทเงิน";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(86, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 29);
            this.label4.TabIndex = 279;
            this.label4.Text = "ผู้ขอเบิก";
            // 
            // txt_Actor_Name
            // 
            this.txt_Actor_Name.Enabled = false;
            this.txt_Actor_Name.Location = new System.Drawing.Point(149, 61);
            this.txt_Actor_Name.Name = "txt_Actor_Name";
            this.txt_Actor_Name.Size = new System.Drawing.Size(430, 37);
            this.txt_Actor_Name.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(48, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 29);
            this.label5.TabIndex = 278;
            this.label5.Text = "หน่วยงานหลัก";
            // 
            // cbb_Dep_Id
            // 
            this.cbb_Dep_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Dep_Id.Enabled = false;
            this.cbb_Dep_Id.FormattingEnabled = true;
            this.cbb_Dep_Id.Items.AddRange(new object[] {
            "00000, สถาบันตัวอย่าง",
            "01000, คณะครุศาสตร์",
            "01010, สำนักงานคณบดี คณะครุศาสตร์",
            "01020, สาขาวิชาการศึกษาปฐมวัย",
            "01030, สาขาวิชาภาษาอังกฤษ (ค.บ.)",
            "01040, สาขาวิชาการวัด ประเมิน และวิจัยทางการศึกษา(ป.โท)",
            "01050, สาขาวิชาการบริหารการศึกษา(ป.โท)",
            "01060, สาขาวิชาหลักสูตรและการสอน (ป.โท)",
            "01070, สาขาวิชาคอมพิวเตอร์(ค.บ.)",
            "01080, ประกาศนียบัตรวิชาชีพครู",
            "01090, ศูนย์การศึกษาพิเศษ",
            "01100, โครงการอันเนื่องมาจากพระราชดำริ(ตชด.)",
            "01110, สาขาวิชาภาษาไทย",
            "01120, สาขาวิชาจิตวิทยาและการแนะแนว",
            "01130, ศูนย์ฝึกประสบการณ์วิชาชีพครู",
            "01140, ฝ่ายกิจการนักศึกษา คณะครุศาสตร์",
            "01150, หลักสูตรประกาศนียบัตรวิชาชีพครู",
            "01160, สาขาวิชาการประถมศึกษา",
            "01170, สาขาวิชาเทคโนโลยีและสื่อสารการศึกษา(ป.โท)",
            "01180, สาขาวิชาวิธีวิทยาการวิจัยและการประเมิน(ป.โท)",
            "01190, สาขาวิชาสังคมศึกษา",
            "01200, สาขาวิชาการสอนภาษาจีน",
            "01220, งานโรงเรียนสาธิตสถาบันตัวอย่าง",
            "01250, ศูนย์ศึกษาพัฒนาครูและบุคลากรทางการศึกษา",
            "01260, สาขาวิชาพลศึกษาและสุขศึกษา",
            "02000, คณะวิทยาศาสตร์",
            "02010, สำนักงานคณบดี คณะวิทยาศาสตร์",
            "02020, สาขาวิชาเคมีประยุกต์",
            "02030, สาขาวิชาวิทยาศาสตร์ศึกษา",
            "02040, สาขาวิชาวิทยาศาสตร์และเทคโนโลยีสิ่งแวดล้อม",
            "02050, สาขาวิชาวิทยาการคอมพิวเตอร์",
            "02060, สาขาวิชาเทคโนโลยีสารสนเทศ",
            "02070, สาขาวิชาคณิตศาสตร์",
            "02080, สาขาวิชาอุตสาหกรรมอาหารและบริการ",
            "02090, สาขาวิชาสาธารณสุขชุมชน",
            "02100, สาขาวิชาวิทยาศาสตร์ศึกษา (ป.โท)",
            "02110, ศูนย์วิทยาศาสตร์และวิทยาศาสตร์ประยุกต์",
            "02120, สาขาวิชาเคมี",
            "02130, สาขาวิชาวิทยาศาสตร์ทั่วไป",
            "02140, สาขาวิชาชีววิทยา",
            "02150, สาขาวิชาฟิสิกส์",
            "02160, สาขาวิชาเคมีประยุกต์ (ป.โท)",
            "03000, คณะมนุษยศาสตร์และสังคมศาสตร์",
            "03010, สำนักงานคณบดี คณะมนุษย์ศาสตร์และสังคมศาสตร์",
            "03020, สาขาวิชาศิลปะและการออกแบบ",
            "03030, สาขาวิชาภาษาไทย (ศศ.บ.)",
            "03040, สาขาวิชาภาษาไทยและการสื่อสารทางธุรกิจฯ",
            "03050, สาขาวิชาภาษาอังกฤษ(ศศ.บ.)",
            "03060, สาขาวิชาการพัฒนาชุมชน",
            "03070, สาขาวิชาดนตรี",
            "03080, สาขาวิชาภาษาจีน(ศศ.บ.)",
            "03090, สาขาวิชาสังคมศึกษา",
            "03100, สาขาวิชารัฐประศาสนศาสตร์",
            "03110, สาขาวิชานิติศาสตร์",
            "03120, สาขาวิชาการบริหารและการพัฒนาประชาคมเมืองและชนบท(ป.โท)",
            "03130, สาขาวิชายุทธศาสตร์และการพัฒนา (ป.โท)",
            "03140, สาขาวิชาภาษาไทยเพื่อการสื่อสารสำหรับชาวต่างประเทศ",
            "03150, สาขาวิชาภาษาจีน(ค.บ.)",
            "03160, สาขาวิชาการเมืองและการปกครอง",
            "03170, สาขาวิชาภาษาไทย (ปร.ค.) (ป.เอก)",
            "03171, สาขาวิชาภาษาไทย (ป.โท)",
            "03172, สาขาวิชาการบริหารนโยบายและกฎหมายมหาชน",
            "03173, สาขาวิชายุทธศาสตร์การพัฒนาท้องถิ่นที่ยั่งยืน",
            "03180, สาขาวิชาภาษาต่างประเทศสำหรับการทำงานและอาชีพ",
            "04000, คณะวิทยาการจัดการ",
            "04010, สำนักงานคณบดี คณะวิทยาการจัดการ",
            "04020, สาขาวิชานิเทศศาสตร์",
            "04030, สาขาวิชาบริหารธุรกิจ",
            "04040, สาขาวิชาการจัดการ",
            "04050, สาขาวิชาการบัญชี",
            "04060, สาขาวิชาคอมพิวเตอร์ธุรกิจ",
            "04070, สาขาวิชาการท่องเที่ยวและธุรกิจบริการ",
            "04080, สาขาวิชาการจัดการโลจิสติกส์และธุรกิจระหว่างประเทศ",
            "04090, สาขาวิชาเศรษฐศาสตร์และภาครัฐ",
            "04100, สาขาวิชาการจัดการทั่วไป(ป.โท)",
            "04110, สาขาวิชาการจัดการทั่วไป(ป.เอก)",
            "04120, สาขาวิชาการจัดการธุรกิจดิจิทัล",
            "04130, ฝ่ายกิจการนักศึกษา",
            "04140, สาขาวิชาการบัญชี(ป.โท)",
            "04150, สาขาวิชาการจัดการธุรกิจสมัยใหม่",
            "04160, สาขาวิชาการจัดการ (กศ.บป.)",
            "05000, คณะเทคโนโลยีอุตสาหกรรม",
            "05010, สำนักงานคณบดี คณะเทคโนโลยีอุตสาหกรรม",
            "05020, สาขาวิชานวัตกรรมการผลิตและการออกแบบเซรามิกส์",
            "05030, สาขาวิชาเทคโนโลยีโยธา",
            "05040, สาขาวิชาวิศวกรรมซอฟต์แวร์",
            "05050, สาขาวิชาเทคโนโลยีอุตสาหกรรม",
            "05060, สาขาเทคโนโลยีการจัดการอุตสาหกรรมและพลังงาน",
            "05070, สาขาวิชาเทคโนโลยีการผลิต",
            "05080, สาขาวิชาวิศวกรรมคอมพิวเตอร์",
            "05090, สาขาวิชาวิศวกรรมไฟฟ้าอุตสาหกรรม",
            "05100, สาขาวิชาเทคโนโลยีอิเล็กทรอนิกส์",
            "05110, สาขาวิชามาตรวิทยาและระบบคุณภาพ",
            "05120, สาขาวิชาเทคโนโลยีพลังงาน",
            "05130, สาขาวิชาอุตสาหกรรมศิลป์",
            "05170, สาขาวิชาวิศวกรรมการบำรุงรักษา",
            "05180, สาขาวิชาวิศวกรรมการผลิต",
            "05190, สาขาวิชาการจัดการเทคโนโลยีอุตสาหกรรมและนวัตกรรม",
            "06000, คณะเทคโนโลยีการเกษตร",
            "06010, สำนักงานคณบดี คณะเทคโนโลยีการเกษตร",
            "06020, สาขาวิชาเกษตรศาสตร์",
            "06030, สาขาวิชาวิทยาศาสตร์และเทคโนโลยีการอาหาร",
            "06040, สาขาวิชานวัตกรรมและธุรกิจอาหาร",
            "06050, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ",
            "06070, งานศูนย์บริการวิชาการและพัฒนาท้องถิ่น",
            "07000, สำนักวิทยบริการและเทคโนโลยีสารสนเทศ",
            "07010, งานบริหารและส่งเสริมวิชาการ",
            "07020, งานพัฒนาเทคโนโลยีดิจิทัล",
            "07030, งานบรรณสารและส่งเสริมการเรียนรู้",
            "08000, สถาบันวิจัยและพัฒนา",
            "08010, งานบริหารทั่วไป สถาบันวิจัยและพัฒนา",
            "08020, งานบริหารงานวิจัยและบริการวิชาการ",
            "08030, งานบริการวิชาการและจัดการความรู้",
            "09000, สำนักศิลปะและวัฒนธรรม",
            "09010, งานบริหารทั่วไป สำนักศิลปะและวัฒนธรรม",
            "09020, งานส่งเสริม เผยแพร่ และทำนุบำรุง",
            "09030, งานศึกษาค้นคว้าและวิจัย",
            "10000, สำนักงานอธิการบดี",
            "10100, กองกลาง",
            "10101, งานบริหารทั่วไป และสื่อสารองค์กร",
            "10102, งานสิทธิประโยชน์",
            "10103, งานบริหารทรัพยากรบุคคลและนิติการ",
            "10104, งานคลัง",
            "10105, งานพัสดุ",
            "10106, งานนิติกร",
            "10107, งานประชุมและพิธีการ",
            "10108, งานประชาสัมพันธ์",
            "10109, งานยานพาหนะ",
            "1010A, งานออกแบบ",
            "1010B, งานอาคารสถานที่",
            "1010C, งบกลางกองกลาง",
            "1010D, งานเลขานุการ",
            "1010E, ศูนย์อบรมและการศึกษาต่อเนื่อง",
            "1010F, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ",
            "10200, กองนโยบายและแผน",
            "10201, งานแผนและงบประมาณ",
            "10202, งานประกันคุณภาพ",
            "10203, งานวิเคราะห์นโยบายและแผน",
            "10300, กองบริการการศึกษา",
            "10301, งานบริหารทั่วไป กองบริการการศึกษา",
            "10302, งานบริการการศึกษาและงานพัฒนาวิชาการ",
            "10303, งานทะเบียนและประมวลผล",
            "10304, งานพัฒนาวิชาการ",
            "10305, งานจัดการศึกษาระดับบัณฑิตศึกษา",
            "10306, งานสหกิจศึกษา",
            "10307, งานหมวดวิชาศึกษาทั่วไป",
            "10400, กองพัฒนานักศึกษา",
            "10401, งานบริหารทั่วไป กองพัฒนานักศึกษา",
            "10402, งานกิจกรรมนักศึกษาและพัฒนานักศึกษา",
            "10403, งานบริการและสวัสดิการนักศึกษา",
            "10404, ศูนย์บริการสนับสนุนนักศึกษาพิการ DSS",
            "10500, หน่วยตรวจสอบภายใน",
            "10501, งานบริหารทั่วไป (หน่วยตรวจสอบภายใน)",
            "10502, งานตรวจสอบภายในและให้คำปรึกษา",
            "10600, โครงการจัดตั้งสถาบันภาษา",
            "10601, งานสถาบันภาษาและกิจการต่างประเทศ",
            "10700, สำนักงานสภามหาวิทยาลัย",
            "10701, งานกิจการสภามหาวิทยาลัยและเลขานุการ",
            "11000, สำนักงานบัณฑิตศึกษา",
            "11010, งานประสานงานบัณฑิตศึกษา",
            "11020, สาขาวิชาการบริหารการศึกษา(ป.โท)",
            "11030, สาขาวิชาหลักสูตรและการสอน(ป.โท)",
            "11040, สาขาวิชาการวัด ประเมินและวิจัยทางการศึกษา (ป.โท)",
            "11050, สาขาวิชาการบริหารและพัฒนาประชาคมเมืองและชนบท (ป.โท)",
            "11060, สาขาวิชาการจัดการ(ป.โท)",
            "11070, สาขาวิชาการจัดการ(ป.เอก)",
            "11080, สาขาวิชาการบัญชี (ป.โท)",
            "11090, ประกาศนียบัตรวิชาชีพครู",
            "11100, สาขาวิชาภาษาไทย (ป.เอก)",
            "11110, สาขาวิชาเคมีประยุกต์(ป.โท)",
            "11120, สาขาวิชาเทคโนโลยีและสื่อสารการศึกษา (ป.โท)",
            "11130, สาขาวิชาภาษาไทย(ป.โท)",
            "12000, หน่วยตรวจสอบภายใน",
            "12010, งานบริหารทั่วไป",
            "12020, งานตรวจสอบทั่วไปและให้คำปรึกษา",
            "13000, สำนักสภาคณาจารย์และข้าราชการ",
            "13010, งานเลขาสภาคณาจารย์และข้าราชการ",
            "14000, โครงการจัดตั้งสถาบันภาษา",
            "14010, งานสถาบันภาษาและกิจการต่างประเทศ",
            "14011, งานนักศึกษานานาชาติ",
            "14012, งานวิเทศสัมพันธ์",
            "15000, ศูนย์นักศึกษานานาชาติ",
            "15010, งานเลขาศูนย์นักศึกษานานาชาติ",
            "15011, งานวิเทศสัมพันธ์",
            "16000, ศูนย์จีนศึกษา",
            "17000, ศูนย์การเรียนรู้เกษตรผสมผสานตามแนวพระราชดำริ",
            "18000, งบกลางสถาบันตัวอย่าง",
            "19000, ศูนย์อบรมและการศึกษาต่อเนื่อง",
            "20000, ศูนย์บ่มเพาะวิสาหกิจ สถาบันตัวอย่าง",
            "21000, โรงเรียนสาธิตสถาบันตัวอย่าง",
            "21010, งานโรงเรียนสาธิตสถาบันตัวอย่าง",
            "22000, คณะพยาบาลศาสตร์",
            "22010, สำนักงานคณบดี คณะพยาบาลศาสตร์",
            "23000, -",
            "23010, -",
            "24000, สำนักงานสภามหาวิทยาลัย",
            "24010, งานกิจการสภามหาวิทยาลัยและเลขานุการ"});
            this.cbb_Dep_Id.Location = new System.Drawing.Point(149, 18);
            this.cbb_Dep_Id.Name = "cbb_Dep_Id";
            this.cbb_Dep_Id.Size = new System.Drawing.Size(473, 37);
            this.cbb_Dep_Id.TabIndex = 0;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.LightCyan;
            this.btn_close.Image = global::MiriZa.Properties.Resources.cancel24;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.Location = new System.Drawing.Point(357, 249);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(129, 45);
            this.btn_close.TabIndex = 9;
            this.btn_close.Text = "ปิด";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_Print1
            // 
            this.btn_Print1.BackColor = System.Drawing.Color.LightCyan;
            this.btn_Print1.Image = global::MiriZa.Properties.Resources.print;
            this.btn_Print1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Print1.Location = new System.Drawing.Point(149, 249);
            this.btn_Print1.Name = "btn_Print1";
            this.btn_Print1.Size = new System.Drawing.Size(129, 45);
            this.btn_Print1.TabIndex = 8;
            this.btn_Print1.Text = "พิมพ์รายงาน";
            this.btn_Print1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Print1.UseVisualStyleBackColor = false;
            this.btn_Print1.Click += new System.EventHandler(this.btn_Print1_Click);
            // 
            // btn_Stop_Date
            // 
            this.btn_Stop_Date.Enabled = false;
            this.btn_Stop_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Stop_Date.Location = new System.Drawing.Point(593, 191);
            this.btn_Stop_Date.Name = "btn_Stop_Date";
            this.btn_Stop_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Stop_Date.TabIndex = 7;
            this.btn_Stop_Date.UseVisualStyleBackColor = true;
            this.btn_Stop_Date.Click += new System.EventHandler(this.btn_Stop_Date_Click);
            // 
            // btn_Start_Date
            // 
            this.btn_Start_Date.Enabled = false;
            this.btn_Start_Date.Image = global::MiriZa.Properties.Resources.calendar;
            this.btn_Start_Date.Location = new System.Drawing.Point(250, 190);
            this.btn_Start_Date.Name = "btn_Start_Date";
            this.btn_Start_Date.Size = new System.Drawing.Size(28, 37);
            this.btn_Start_Date.TabIndex = 5;
            this.btn_Start_Date.UseVisualStyleBackColor = true;
            this.btn_Start_Date.Click += new System.EventHandler(this.btn_Start_Date_Click);
            // 
            // btn_Serach
            // 
            this.btn_Serach.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Serach.Enabled = false;
            this.btn_Serach.Image = global::MiriZa.Properties.Resources.find;
            this.btn_Serach.Location = new System.Drawing.Point(585, 60);
            this.btn_Serach.Name = "btn_Serach";
            this.btn_Serach.Size = new System.Drawing.Size(37, 37);
            this.btn_Serach.TabIndex = 2;
            this.btn_Serach.UseVisualStyleBackColor = false;
            this.btn_Serach.Click += new System.EventHandler(this.btn_Serach_Click);
            // 
            // cbb_PGType_Id
            // 
            this.cbb_PGType_Id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_PGType_Id.Enabled = false;
            this.cbb_PGType_Id.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbb_PGType_Id.IntegralHeight = false;
            this.cbb_PGType_Id.Items.AddRange(new object[] {
            "7510-00-002, กระดาษ",
            "9999-00-002, สติ๊กเกอร์ใส",
            "9999-00-003, เครื่องเย็บกระดาษ",
            "9999-00-004, เข็มหมุดปักบอร์ด",
            "9999-00-005, ลวดเย็บกระดาษ",
            "9999-00-006, หมึก",
            "9999-00-007, สีโปสเตอร์",
            "9999-00-008, ปากกาเคมี",
            "9999-00-009, ปากกาไวท์บอร์ด",
            "9999-00-010, กาว",
            "9999-00-011, แม็กเย็บ",
            "9999-00-012, เหล็กเสียบบิล",
            "9999-00-013, แท่นตัดเทปใหญ่",
            "9999-00-014, ตัวถอดลูกแม็ก",
            "9999-00-015, กรรไกร"});
            this.cbb_PGType_Id.Location = new System.Drawing.Point(149, 147);
            this.cbb_PGType_Id.Name = "cbb_PGType_Id";
            this.cbb_PGType_Id.Size = new System.Drawing.Size(473, 37);
            this.cbb_PGType_Id.TabIndex = 284;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(23, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 29);
            this.label3.TabIndex = 285;
            this.label3.Text = "ประเภทพัสดุ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_AMeterial_Report1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(632, 304);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.monthCalendar2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbb_PGType_Id);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Print1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Stop_Date);
            this.Controls.Add(this.mtb_Stop_Date);
            this.Controls.Add(this.btn_Start_Date);
            this.Controls.Add(this.mtb_Start_Date);
            this.Controls.Add(this.cbb_budget_id);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btn_Serach);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Actor_Name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbb_Dep_Id);
            this.Font = new System.Drawing.Font("CordiaUPC", 15.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.Name = "Form_AMeterial_Report1";
            this.Text = "บัญชีคุมพัสดุ";
            this.Load += new System.EventHandler(this.Form_AMeterial_Report1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MonthCalendar monthCalendar2;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_Print1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Stop_Date;
        private System.Windows.Forms.MaskedTextBox mtb_Stop_Date;
        private System.Windows.Forms.Button btn_Start_Date;
        private System.Windows.Forms.MaskedTextBox mtb_Start_Date;
        private System.Windows.Forms.ComboBox cbb_budget_id;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_Serach;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Actor_Name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Dep_Id;
        private System.Windows.Forms.ComboBox cbb_PGType_Id;
        private System.Windows.Forms.Label label3;
    }
}
