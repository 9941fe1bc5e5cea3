namespace DBMaster {
    using System;
    
    
    public partial class DsContact : global::System.Data.DataSet {
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ContactExcelRow : global::System.Data.DataRow {
            
            private ContactExcelDataTable tableContactExcel;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactExcelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableContactExcel = ((ContactExcelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 编号 {
                get {
                    return ((int)(this[this.tableContactExcel.编号Column]));
                }
                set {
                    this[this.tableContactExcel.编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 姓名 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 性别 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.性别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“性别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.性别Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 公司名称 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.公司名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“公司名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.公司名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 部门 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.部门Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“部门”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.部门Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 职务 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.职务Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“职务”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.职务Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 移动电话 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.移动电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“移动电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.移动电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 办公电话 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.办公电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“办公电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.办公电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 家庭电话 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.家庭电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“家庭电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.家庭电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QQ号码 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.QQ号码Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“QQ号码”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.QQ号码Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 电子邮件 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.电子邮件Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“电子邮件”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.电子邮件Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 地址 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.地址Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“地址”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.地址Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableContactExcel.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ContactExcel”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableContactExcel.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is姓名Null() {
                return this.IsNull(this.tableContactExcel.姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set姓名Null() {
                this[this.tableContactExcel.姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is性别Null() {
                return this.IsNull(this.tableContactExcel.性别Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set性别Null() {
                this[this.tableContactExcel.性别Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is公司名称Null() {
                return this.IsNull(this.tableContactExcel.公司名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set公司名称Null() {
                this[this.tableContactExcel.公司名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is部门Null() {
                return this.IsNull(this.tableContactExcel.部门Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set部门Null() {
                this[this.tableContactExcel.部门Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is职务Null() {
                return this.IsNull(this.tableContactExcel.职务Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set职务Null() {
                this[this.tableContactExcel.职务Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is移动电话Null() {
                return this.IsNull(this.tableContactExcel.移动电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set移动电话Null() {
                this[this.tableContactExcel.移动电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is办公电话Null() {
                return this.IsNull(this.tableContactExcel.办公电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set办公电话Null() {
                this[this.tableContactExcel.办公电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is家庭电话Null() {
                return this.IsNull(this.tableContactExcel.家庭电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set家庭电话Null() {
                this[this.tableContactExcel.家庭电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQQ号码Null() {
                return this.IsNull(this.tableContactExcel.QQ号码Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQQ号码Null() {
                this[this.tableContactExcel.QQ号码Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is电子邮件Null() {
                return this.IsNull(this.tableContactExcel.电子邮件Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set电子邮件Null() {
                this[this.tableContactExcel.电子邮件Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is地址Null() {
                return this.IsNull(this.tableContactExcel.地址Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set地址Null() {
                this[this.tableContactExcel.地址Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableContactExcel.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableContactExcel.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        public partial class CompanyExcelRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 开户行 {
                get {
                    try {
                        return ((string)(this[this.tableCompanyExcel.开户行Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CompanyExcel”中列“开户行”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCompanyExcel.开户行Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 账号 {
                get {
                    try {
                        return ((string)(this[this.tableCompanyExcel.账号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CompanyExcel”中列“账号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCompanyExcel.账号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 税号 {
                get {
                    try {
                        return ((string)(this[this.tableCompanyExcel.税号Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CompanyExcel”中列“税号”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCompanyExcel.税号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 备注 {
                get {
                    try {
                        return ((string)(this[this.tableCompanyExcel.备注Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CompanyExcel”中列“备注”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCompanyExcel.备注Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is地址Null() {
                return this.IsNull(this.tableCompanyExcel.地址Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set地址Null() {
                this[this.tableCompanyExcel.地址Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is省区市Null() {
                return this.IsNull(this.tableCompanyExcel.省区市Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set省区市Null() {
                this[this.tableCompanyExcel.省区市Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is传真Null() {
                return this.IsNull(this.tableCompanyExcel.传真Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set传真Null() {
                this[this.tableCompanyExcel.传真Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is邮编Null() {
                return this.IsNull(this.tableCompanyExcel.邮编Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set邮编Null() {
                this[this.tableCompanyExcel.邮编Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is开户行Null() {
                return this.IsNull(this.tableCompanyExcel.开户行Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set开户行Null() {
                this[this.tableCompanyExcel.开户行Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is账号Null() {
                return this.IsNull(this.tableCompanyExcel.账号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set账号Null() {
                this[this.tableCompanyExcel.账号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is税号Null() {
                return this.IsNull(this.tableCompanyExcel.税号Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set税号Null() {
                this[this.tableCompanyExcel.税号Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is备注Null() {
                return this.IsNull(this.tableCompanyExcel.备注Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set备注Null() {
                this[this.tableCompanyExcel.备注Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class vContactInfoRow : global::System.Data.DataRow {
            
            private vContactInfoDataTable tablevContactInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal vContactInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablevContactInfo = ((vContactInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int 编号 {
                get {
                    return ((int)(this[this.tablevContactInfo.编号Column]));
                }
                set {
                    this[this.tablevContactInfo.编号Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 姓名 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.姓名Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“姓名”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.姓名Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 性别 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.性别Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“性别”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.性别Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 公司名称 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.公司名称Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“公司名称”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.公司名称Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 部门 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.部门Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“部门”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.部门Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 职务 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.职务Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“职务”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.职务Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 移动电话 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.移动电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“移动电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.移动电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 固定电话 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.固定电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“固定电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.固定电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 家庭电话 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.家庭电话Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“家庭电话”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.家庭电话Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QQ号码 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.QQ号码Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“QQ号码”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.QQ号码Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 电子信箱 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.电子信箱Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“电子信箱”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.电子信箱Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string 地址 {
                get {
                    try {
                        return ((string)(this[this.tablevContactInfo.地址Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“vContactInfo”中列“地址”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablevContactInfo.地址Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is姓名Null() {
                return this.IsNull(this.tablevContactInfo.姓名Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set姓名Null() {
                this[this.tablevContactInfo.姓名Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is性别Null() {
                return this.IsNull(this.tablevContactInfo.性别Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set性别Null() {
                this[this.tablevContactInfo.性别Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is公司名称Null() {
                return this.IsNull(this.tablevContactInfo.公司名称Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set公司名称Null() {
                this[this.tablevContactInfo.公司名称Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is部门Null() {
                return this.IsNull(this.tablevContactInfo.部门Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set部门Null() {
                this[this.tablevContactInfo.部门Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is职务Null() {
                return this.IsNull(this.tablevContactInfo.职务Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set职务Null() {
                this[this.tablevContactInfo.职务Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is移动电话Null() {
                return this.IsNull(this.tablevContactInfo.移动电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set移动电话Null() {
                this[this.tablevContactInfo.移动电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is固定电话Null() {
                return this.IsNull(this.tablevContactInfo.固定电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set固定电话Null() {
                this[this.tablevContactInfo.固定电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is家庭电话Null() {
                return this.IsNull(this.tablevContactInfo.家庭电话Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set家庭电话Null() {
                this[this.tablevContactInfo.家庭电话Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQQ号码Null() {
                return this.IsNull(this.tablevContactInfo.QQ号码Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQQ号码Null() {
                this[this.tablevContactInfo.QQ号码Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is电子信箱Null() {
                return this.IsNull(this.tablevContactInfo.电子信箱Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set电子信箱Null() {
                this[this.tablevContactInfo.电子信箱Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is地址Null() {
                return this.IsNull(this.tablevContactInfo.地址Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set地址Null() {
                this[this.tablevContactInfo.地址Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConAddProvinceRow : global::System.Data.DataRow {
            
            private ConAddProvinceDataTable tableConAddProvince;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConAddProvinceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConAddProvince = ((ConAddProvinceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConAddProvice {
                get {
                    return ((string)(this[this.tableConAddProvince.ConAddProviceColumn]));
                }
                set {
                    this[this.tableConAddProvince.ConAddProviceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConAddressRow[] GetConAddressRows() {
                if ((this.Table.ChildRelations["FK_ConAddress_ConAddProvince"] == null)) {
                    return new ConAddressRow[0];
                }
                else {
                    return ((ConAddressRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConAddress_ConAddProvince"])));
                }
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConAddressProvinceRow : global::System.Data.DataRow {
            
            private ConAddressProvinceDataTable tableConAddressProvince;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConAddressProvinceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConAddressProvince = ((ConAddressProvinceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Province {
                get {
                    try {
                        return ((string)(this[this.tableConAddressProvince.ProvinceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ConAddressProvince”中列“Province”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableConAddressProvince.ProvinceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinceNull() {
                return this.IsNull(this.tableConAddressProvince.ProvinceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinceNull() {
                this[this.tableConAddressProvince.ProvinceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConAddRangeRow : global::System.Data.DataRow {
            
            private ConAddRangeDataTable tableConAddRange;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConAddRangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConAddRange = ((ConAddRangeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddRange {
                get {
                    return ((string)(this[this.tableConAddRange.AddRangeColumn]));
                }
                set {
                    this[this.tableConAddRange.AddRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConAddressRow[] GetConAddressRows() {
                if ((this.Table.ChildRelations["FK_ConAddress_ConAddRange"] == null)) {
                    return new ConAddressRow[0];
                }
                else {
                    return ((ConAddressRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConAddress_ConAddRange"])));
                }
            }
        }
        
        /// <summary>
        ///表示强类型行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConAddressRow : global::System.Data.DataRow {
            
            private ConAddressDataTable tableConAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConAddress = ((ConAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddID {
                get {
                    return ((int)(this[this.tableConAddress.AddIDColumn]));
                }
                set {
                    this[this.tableConAddress.AddIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableConAddress.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ConAddress”中列“City”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableConAddress.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Province {
                get {
                    try {
                        return ((string)(this[this.tableConAddress.ProvinceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ConAddress”中列“Province”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableConAddress.ProvinceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddRange {
                get {
                    try {
                        return ((string)(this[this.tableConAddress.AddRangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ConAddress”中列“AddRange”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableConAddress.AddRangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConAddProvinceRow ConAddProvinceRow {
                get {
                    return ((ConAddProvinceRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConAddress_ConAddProvince"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConAddress_ConAddProvince"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConAddRangeRow ConAddRangeRow {
                get {
                    return ((ConAddRangeRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConAddress_ConAddRange"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConAddress_ConAddRange"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.tableConAddress.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.tableConAddress.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinceNull() {
                return this.IsNull(this.tableConAddress.ProvinceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinceNull() {
                this[this.tableConAddress.ProvinceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddRangeNull() {
                return this.IsNull(this.tableConAddress.AddRangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddRangeNull() {
                this[this.tableConAddress.AddRangeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
