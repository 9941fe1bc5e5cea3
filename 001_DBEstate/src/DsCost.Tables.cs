// 生成的类型化数据集中缺失的部分：各表的委托、DataTable类（列与类型同各Row类）、缺失的Row类和RowChangeEvent类
using System.Data;

namespace DBEstate {
    
    public partial class DsCost : global::System.Data.DataSet {
        /// <summary>
        /// Handler shape for changes to QurbookQuarter rows: a sender plus a
        /// QurbookQuarterRowChangeEvent that carries the affected row together with the
        /// DataRowAction describing what happened to it.
        /// </summary>
        public delegate void QurbookQuarterRowChangeEventHandler(object sender, QurbookQuarterRowChangeEvent e);
        
        /// <summary>
        /// Same pattern for QurbookType rows; a method assigned to this delegate receives a
        /// QurbookTypeRowChangeEvent, so it reads the typed QurbookTypeRow directly instead of
        /// casting a plain DataRow.
        /// </summary>
        public delegate void QurbookTypeRowChangeEventHandler(object sender, QurbookTypeRowChangeEvent e);
        
        /// <summary>
        /// Delegate type for QurPayablebook row changes; its argument type,
        /// QurPayablebookRowChangeEvent, is declared near the end of this file and exposes the
        /// typed row and the action.
        /// </summary>
        public delegate void QurPayablebookRowChangeEventHandler(object sender, QurPayablebookRowChangeEvent e);
        
        public partial class EstSumDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// One handle per column, declared in the order InitClass adds them. Every handle stays
            /// null until the constructor has run InitClass, so nothing may read them before
            /// construction completes.
            /// </summary>
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column账户结余;
            private DataColumn column本期应交;
            private DataColumn column期初欠费;
            private DataColumn column本期欠费;
            private DataColumn column累计欠费;
            private DataColumn column物业管理费;
            private DataColumn column天然气初装;
            private DataColumn column数字电视初装;
            private DataColumn column可视门铃初装;
            private DataColumn column天然气复压;
            private DataColumn column天然气预充;
            private DataColumn column水费;
            private DataColumn column电费;
            private DataColumn column亮化费;
            private DataColumn column装修保证金;
            private DataColumn column采暖费;
            private DataColumn column实交合计;
            
            /// <summary>
            /// Names the table EstSumDetails first, then adds the columns between BeginInit and
            /// EndInit so the DataTable finishes its initialization in one pass, after all 19
            /// columns are in place. Keep InitClass inside that bracket when changing the
            /// constructor.
            /// </summary>
            public EstSumDetailsDataTable() {
                this.TableName = "EstSumDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each property hands back the stored DataColumn, so callers can index a row with
            /// row[table.楼号Column] instead of retyping the Chinese string. A typo in a string index
            /// only fails at run time, while a misspelled property fails to compile.
            /// </summary>
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 账户结余Column { get { return this.column账户结余; } }
            public DataColumn 本期应交Column { get { return this.column本期应交; } }
            public DataColumn 期初欠费Column { get { return this.column期初欠费; } }
            public DataColumn 本期欠费Column { get { return this.column本期欠费; } }
            public DataColumn 累计欠费Column { get { return this.column累计欠费; } }
            public DataColumn 物业管理费Column { get { return this.column物业管理费; } }
            public DataColumn 天然气初装Column { get { return this.column天然气初装; } }
            public DataColumn 数字电视初装Column { get { return this.column数字电视初装; } }
            public DataColumn 可视门铃初装Column { get { return this.column可视门铃初装; } }
            public DataColumn 天然气复压Column { get { return this.column天然气复压; } }
            public DataColumn 天然气预充Column { get { return this.column天然气预充; } }
            public DataColumn 水费Column { get { return this.column水费; } }
            public DataColumn 电费Column { get { return this.column电费; } }
            public DataColumn 亮化费Column { get { return this.column亮化费; } }
            public DataColumn 装修保证金Column { get { return this.column装修保证金; } }
            public DataColumn 采暖费Column { get { return this.column采暖费; } }
            public DataColumn 实交合计Column { get { return this.column实交合计; } }
            /// <summary>
            /// Returns the Rows collection's own enumerator, so foreach over the table visits rows
            /// in collection order and yields each one as object; cast it to EstSumDetailsRow to
            /// use the typed members.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Builds the 19-column layout. Ordinals follow the Add calls, so 楼号 is 0, 客户姓名 is 1,
            /// 账户结余 is 2 and 实交合计 is 18, and any code that reads rows by index depends on this
            /// sequence. The null expression argument makes each column an ordinary stored value,
            /// and MappingType.Element writes each column as an XML element.
            /// </summary>
            private void InitClass() {
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                // 账户结余 is the first decimal column, and it and the 16 columns after it are all
                // decimal. A cell with no value holds DBNull, and a direct (decimal) cast on it
                // throws, so check IsNull first.
                this.column账户结余 = new DataColumn("账户结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column账户结余);
                this.column本期应交 = new DataColumn("本期应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期应交);
                this.column期初欠费 = new DataColumn("期初欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column期初欠费);
                this.column本期欠费 = new DataColumn("本期欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期欠费);
                this.column累计欠费 = new DataColumn("累计欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column累计欠费);
                // The seven balance columns end with 累计欠费 at ordinal 6. From 物业管理费 at 7 through
                // 采暖费 at 17 come eleven per-charge amounts, each in its own decimal column.
                this.column物业管理费 = new DataColumn("物业管理费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column物业管理费);
                this.column天然气初装 = new DataColumn("天然气初装", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column天然气初装);
                this.column数字电视初装 = new DataColumn("数字电视初装", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column数字电视初装);
                this.column可视门铃初装 = new DataColumn("可视门铃初装", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column可视门铃初装);
                this.column天然气复压 = new DataColumn("天然气复压", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column天然气复压);
                this.column天然气预充 = new DataColumn("天然气预充", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column天然气预充);
                this.column水费 = new DataColumn("水费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column水费);
                this.column电费 = new DataColumn("电费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column电费);
                this.column亮化费 = new DataColumn("亮化费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column亮化费);
                this.column装修保证金 = new DataColumn("装修保证金", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column装修保证金);
                this.column采暖费 = new DataColumn("采暖费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column采暖费);
                // 实交合计 is a plain stored decimal, not an expression column, so it is not derived
                // from the charge columns above. Unless something writes it, it holds DBNull like
                // any column without a DefaultValue.
                this.column实交合计 = new DataColumn("实交合计", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交合计);
            }
            
            /// <summary>
            /// DataTable calls this to create each row it makes, for example from NewRow or while
            /// loading data, which is why rows of this table can be cast to EstSumDetailsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstSumDetailsRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table uses, for instance when it allocates
            /// typed row arrays. It has to name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(EstSumDetailsRow);
            }
        }
        
        public partial class EstSumMonthDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Eleven handles. The first seven match EstSumDetails by name and type; after them
            /// only 物业管理费, 亮化费, 采暖费 and 实交合计 follow, so this table carries a narrower set of
            /// charges.
            /// </summary>
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column账户结余;
            private DataColumn column本期应交;
            private DataColumn column期初欠费;
            private DataColumn column本期欠费;
            private DataColumn column累计欠费;
            private DataColumn column物业管理费;
            private DataColumn column亮化费;
            private DataColumn column采暖费;
            private DataColumn column实交合计;
            
            /// <summary>
            /// Same construction sequence as the other tables: set the name first, then run
            /// InitClass inside BeginInit/EndInit, here under the table name EstSumMonth.
            /// </summary>
            public EstSumMonthDataTable() {
                this.TableName = "EstSumMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors for the eleven stored handles. They keep returning the right column even
            /// if only the name string inside InitClass changes, whereas string lookups elsewhere
            /// would need updating.
            /// </summary>
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 账户结余Column { get { return this.column账户结余; } }
            public DataColumn 本期应交Column { get { return this.column本期应交; } }
            public DataColumn 期初欠费Column { get { return this.column期初欠费; } }
            public DataColumn 本期欠费Column { get { return this.column本期欠费; } }
            public DataColumn 累计欠费Column { get { return this.column累计欠费; } }
            public DataColumn 物业管理费Column { get { return this.column物业管理费; } }
            public DataColumn 亮化费Column { get { return this.column亮化费; } }
            public DataColumn 采暖费Column { get { return this.column采暖费; } }
            public DataColumn 实交合计Column { get { return this.column实交合计; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Ordinals run 0 to 10: 物业管理费 is 7, 亮化费 8, 采暖费 9 and 实交合计 10. Positional code cannot
            /// be shared with EstSumDetails, where 亮化费 is 15 and 采暖费 is 17 even though the names
            /// agree, so look columns up by name or handle when one routine serves both tables.
            /// </summary>
            private void InitClass() {
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column账户结余 = new DataColumn("账户结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column账户结余);
                this.column本期应交 = new DataColumn("本期应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期应交);
                this.column期初欠费 = new DataColumn("期初欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column期初欠费);
                this.column本期欠费 = new DataColumn("本期欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期欠费);
                this.column累计欠费 = new DataColumn("累计欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column累计欠费);
                this.column物业管理费 = new DataColumn("物业管理费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column物业管理费);
                this.column亮化费 = new DataColumn("亮化费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column亮化费);
                this.column采暖费 = new DataColumn("采暖费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column采暖费);
                // 实交合计 stays last at ordinal 10 and, as in the other summary tables, is stored
                // rather than computed.
                this.column实交合计 = new DataColumn("实交合计", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交合计);
            }
            
            /// <summary>
            /// Every row this table builds is an EstSumMonthRow, which is what makes typed casts on
            /// its rows succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstSumMonthRow(builder);
            }
            
            /// <summary>
            /// Must name the same class as NewRowFromBuilder above.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(EstSumMonthRow);
            }
        }
        
        public partial class EstSumQuarterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Ten handles, matching EstSumMonth without 采暖费, so 亮化费 is followed directly by 实交合计.
            /// </summary>
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column账户结余;
            private DataColumn column本期应交;
            private DataColumn column期初欠费;
            private DataColumn column本期欠费;
            private DataColumn column累计欠费;
            private DataColumn column物业管理费;
            private DataColumn column亮化费;
            private DataColumn column实交合计;
            
            /// <summary>
            /// Builds the EstSumQuarter table with the shared BeginInit, InitClass, EndInit
            /// sequence.
            /// </summary>
            public EstSumQuarterDataTable() {
                this.TableName = "EstSumQuarter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 账户结余Column { get { return this.column账户结余; } }
            public DataColumn 本期应交Column { get { return this.column本期应交; } }
            public DataColumn 期初欠费Column { get { return this.column期初欠费; } }
            public DataColumn 本期欠费Column { get { return this.column本期欠费; } }
            public DataColumn 累计欠费Column { get { return this.column累计欠费; } }
            public DataColumn 物业管理费Column { get { return this.column物业管理费; } }
            public DataColumn 亮化费Column { get { return this.column亮化费; } }
            public DataColumn 实交合计Column { get { return this.column实交合计; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Ordinals run 0 to 9. Because 采暖费 is absent, 实交合计 drops to 9, one lower than in
            /// EstSumMonth. Example: ItemArray[9] yields 实交合计 here but 采暖费 in EstSumMonth.
            /// </summary>
            private void InitClass() {
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column账户结余 = new DataColumn("账户结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column账户结余);
                this.column本期应交 = new DataColumn("本期应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期应交);
                this.column期初欠费 = new DataColumn("期初欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column期初欠费);
                this.column本期欠费 = new DataColumn("本期欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期欠费);
                this.column累计欠费 = new DataColumn("累计欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column累计欠费);
                this.column物业管理费 = new DataColumn("物业管理费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column物业管理费);
                this.column亮化费 = new DataColumn("亮化费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column亮化费);
                this.column实交合计 = new DataColumn("实交合计", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交合计);
            }
            
            /// <summary>
            /// Rows created here are EstSumQuarterRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstSumQuarterRow(builder);
            }
            
            /// <summary>
            /// Kept in step with NewRowFromBuilder so DataTable sees one consistent row class.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(EstSumQuarterRow);
            }
        }
        
        public partial class EstSumTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Twelve handles. After the seven shared balance columns come 物业费, 采暖费, 基本费用 and
            /// 一次性费用, which group charges differently from the per-item columns of EstSumDetails.
            /// Note that this table uses 物业费, while the other summary tables use 物业管理费.
            /// </summary>
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column账户结余;
            private DataColumn column本期应交;
            private DataColumn column期初欠费;
            private DataColumn column本期欠费;
            private DataColumn column累计欠费;
            private DataColumn column物业费;
            private DataColumn column采暖费;
            private DataColumn column基本费用;
            private DataColumn column一次性费用;
            private DataColumn column实交合计;
            
            /// <summary>
            /// Named EstSumType; the column setup runs between BeginInit and EndInit like the
            /// others.
            /// </summary>
            public EstSumTypeDataTable() {
                this.TableName = "EstSumType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 账户结余Column { get { return this.column账户结余; } }
            public DataColumn 本期应交Column { get { return this.column本期应交; } }
            public DataColumn 期初欠费Column { get { return this.column期初欠费; } }
            public DataColumn 本期欠费Column { get { return this.column本期欠费; } }
            public DataColumn 累计欠费Column { get { return this.column累计欠费; } }
            public DataColumn 物业费Column { get { return this.column物业费; } }
            public DataColumn 采暖费Column { get { return this.column采暖费; } }
            public DataColumn 基本费用Column { get { return this.column基本费用; } }
            public DataColumn 一次性费用Column { get { return this.column一次性费用; } }
            public DataColumn 实交合计Column { get { return this.column实交合计; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Ordinals: 物业费 7, 采暖费 8, 基本费用 9, 一次性费用 10 and 实交合计 11. A lookup of 物业管理费 by name
            /// works on the other three summary tables but finds nothing here, and the
            /// DataColumnCollection string indexer returns null for an unknown name.
            /// </summary>
            private void InitClass() {
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column账户结余 = new DataColumn("账户结余", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column账户结余);
                this.column本期应交 = new DataColumn("本期应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期应交);
                this.column期初欠费 = new DataColumn("期初欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column期初欠费);
                this.column本期欠费 = new DataColumn("本期欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column本期欠费);
                this.column累计欠费 = new DataColumn("累计欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column累计欠费);
                // 物业费 sits at the ordinal where the other summary tables put 物业管理费 (7), but under
                // a different name.
                this.column物业费 = new DataColumn("物业费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column物业费);
                this.column采暖费 = new DataColumn("采暖费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column采暖费);
                // 基本费用 and 一次性费用 are separate stored decimals; nothing here sums them or relates
                // them to 实交合计.
                this.column基本费用 = new DataColumn("基本费用", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column基本费用);
                this.column一次性费用 = new DataColumn("一次性费用", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column一次性费用);
                this.column实交合计 = new DataColumn("实交合计", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交合计);
            }
            
            /// <summary>
            /// Creates EstSumTypeRow for every row the table makes.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstSumTypeRow(builder);
            }
            
            /// <summary>
            /// Reports EstSumTypeRow, matching the factory above.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(EstSumTypeRow);
            }
        }
        
        public partial class QurbookDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Thirteen handles that share name, order and type with QurbookItem and QurbookMonth,
            /// so code written against one of the three layouts lines up with the others column for
            /// column.
            /// </summary>
            private DataColumn column单据号;
            private DataColumn column付款日期;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column面积;
            private DataColumn column科目名称;
            private DataColumn column付款方式;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            
            /// <summary>
            /// Named QurbookDetails; the three Qurbook tables differ only in TableName and row
            /// class.
            /// </summary>
            public QurbookDetailsDataTable() {
                this.TableName = "QurbookDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 付款日期Column { get { return this.column付款日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 科目名称Column { get { return this.column科目名称; } }
            public DataColumn 付款方式Column { get { return this.column付款方式; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Column types are mixed: 单据号 is int, 面积 and 数量 are double, 单价 and 金额 are decimal, and
            /// the time and text fields are strings. Ordinals run from 单据号 at 0 to 金额 at 12.
            /// </summary>
            private void InitClass() {
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                // 付款日期 is text rather than DateTime, so sorting or comparing it goes character by
                // character; a value starting "9" sorts after one starting "10".
                this.column付款日期 = new DataColumn("付款日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new DataColumn("科目名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column付款方式 = new DataColumn("付款方式", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                // 单价 is decimal while 数量 is double, and C# does not mix the two implicitly, so
                // multiplying them needs a cast. Example: 单价 2.50 times (decimal)数量 3 gives 7.50.
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                // 金额 is a stored decimal, not an expression over 单价 and 数量, so it holds whatever
                // value is loaded or written.
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
            }
            
            /// <summary>
            /// Builds QurbookDetailsRow objects for this table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurbookDetailsRow(builder);
            }
            
            /// <summary>
            /// Names the same row class as the factory above.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(QurbookDetailsRow);
            }
        }
        
        public partial class QurbookItemDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Same thirteen handles, in the same order, as QurbookDetails.
            /// </summary>
            private DataColumn column单据号;
            private DataColumn column付款日期;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column面积;
            private DataColumn column科目名称;
            private DataColumn column付款方式;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            
            /// <summary>
            /// Only the TableName QurbookItem distinguishes this table's layout from the other two
            /// Qurbook tables.
            /// </summary>
            public QurbookItemDataTable() {
                this.TableName = "QurbookItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors mirror those of QurbookDetails, so helper code can take a DataColumn from
            /// either table interchangeably.
            /// </summary>
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 付款日期Column { get { return this.column付款日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 科目名称Column { get { return this.column科目名称; } }
            public DataColumn 付款方式Column { get { return this.column付款方式; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The column list is identical to QurbookDetails. Adding or reordering a column here
            /// without doing the same in the sibling tables breaks code that treats the three
            /// layouts alike, for example by copying ItemArray between them.
            /// </summary>
            private void InitClass() {
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column付款日期 = new DataColumn("付款日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new DataColumn("科目名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column付款方式 = new DataColumn("付款方式", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款方式);
                // 开始时间 and 结束时间 are strings too, so any range check on them is a text comparison,
                // not a time comparison.
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
            }
            
            /// <summary>
            /// Creates QurbookItemRow for each row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurbookItemRow(builder);
            }
            
            /// <summary>
            /// Reports QurbookItemRow, consistent with NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(QurbookItemRow);
            }
        }
        
        public partial class QurbookMonthDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Thirteen handles again, identical in layout to the other two Qurbook tables.
            /// </summary>
            private DataColumn column单据号;
            private DataColumn column付款日期;
            private DataColumn column楼号;
            private DataColumn column客户姓名;
            private DataColumn column面积;
            private DataColumn column科目名称;
            private DataColumn column付款方式;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column单价;
            private DataColumn column数量;
            private DataColumn column单位;
            private DataColumn column金额;
            
            /// <summary>
            /// Named QurbookMonth; the construction order is the same as for its siblings.
            /// </summary>
            public QurbookMonthDataTable() {
                this.TableName = "QurbookMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors return the handles that InitClass stored for this table's own columns; a
            /// DataColumn belongs to one table, so do not use these handles to index rows of
            /// another table.
            /// </summary>
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 付款日期Column { get { return this.column付款日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 科目名称Column { get { return this.column科目名称; } }
            public DataColumn 付款方式Column { get { return this.column付款方式; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 金额Column { get { return this.column金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Same 13 columns and ordinals as QurbookDetails: 单据号 0, 付款日期 1, and so on through 金额
            /// 12.
            /// </summary>
            private void InitClass() {
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                this.column付款日期 = new DataColumn("付款日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                // 面积 is double here, like 数量, while the money columns are decimal; comparisons
                // between them need an explicit conversion.
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new DataColumn("科目名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column付款方式 = new DataColumn("付款方式", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column付款方式);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column金额 = new DataColumn("金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column金额);
            }
            
            /// <summary>
            /// Creates QurbookMonthRow for each row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurbookMonthRow(builder);
            }
            
            /// <summary>
            /// Reports QurbookMonthRow to DataTable.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(QurbookMonthRow);
            }
        }
        
        public partial class EstBookAccListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Nine handles for an account listing: three int identifiers, three text fields and
            /// three decimal amounts.
            /// </summary>
            private DataColumn column流水ID;
            private DataColumn column序号;
            private DataColumn column单据号;
            private DataColumn column日期;
            private DataColumn column楼号;
            private DataColumn column摘要;
            private DataColumn column借方;
            private DataColumn column贷方;
            private DataColumn column余额;
            
            /// <summary>
            /// Named EstBookAccList and built with the shared BeginInit, InitClass, EndInit
            /// sequence.
            /// </summary>
            public EstBookAccListDataTable() {
                this.TableName = "EstBookAccList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors for the nine handles, used the same way as in the other tables.
            /// </summary>
            public DataColumn 流水IDColumn { get { return this.column流水ID; } }
            public DataColumn 序号Column { get { return this.column序号; } }
            public DataColumn 单据号Column { get { return this.column单据号; } }
            public DataColumn 日期Column { get { return this.column日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 摘要Column { get { return this.column摘要; } }
            public DataColumn 借方Column { get { return this.column借方; } }
            public DataColumn 贷方Column { get { return this.column贷方; } }
            public DataColumn 余额Column { get { return this.column余额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Ordinals: 流水ID 0, 序号 1, 单据号 2, 日期 3, 楼号 4, 摘要 5, 借方 6, 贷方 7, 余额 8. 余额 is stored like
            /// 借方 and 贷方, and no expression links the three, so the table keeps whatever balance is
            /// written into it.
            /// </summary>
            private void InitClass() {
                this.column流水ID = new DataColumn("流水ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column流水ID);
                this.column序号 = new DataColumn("序号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column序号);
                this.column单据号 = new DataColumn("单据号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column单据号);
                // 日期 is a string like the time columns elsewhere, so ordering rows by it is
                // textual.
                this.column日期 = new DataColumn("日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column摘要 = new DataColumn("摘要", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column摘要);
                this.column借方 = new DataColumn("借方", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column借方);
                this.column贷方 = new DataColumn("贷方", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column贷方);
                this.column余额 = new DataColumn("余额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column余额);
            }
            
            /// <summary>
            /// Creates EstBookAccListRow for each row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EstBookAccListRow(builder);
            }
            
            /// <summary>
            /// Reports EstBookAccListRow, matching the factory.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(EstBookAccListRow);
            }
        }
        
        public partial class CostItemSumListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Five handles. The layout matches CostTypeSumList except that the second column is
            /// 明细科目 here and 总账科目 there.
            /// </summary>
            private DataColumn column科目编号;
            private DataColumn column明细科目;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column实收金额;
            
            /// <summary>
            /// Named CostItemSumList and set up inside BeginInit/EndInit.
            /// </summary>
            public CostItemSumListDataTable() {
                this.TableName = "CostItemSumList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors for the five handles.
            /// </summary>
            public DataColumn 科目编号Column { get { return this.column科目编号; } }
            public DataColumn 明细科目Column { get { return this.column明细科目; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 实收金额Column { get { return this.column实收金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// 科目编号 is int at 0, 明细科目 is string at 1, 开始时间 and 结束时间 are strings at 2 and 3, and
            /// 实收金额 is decimal at 4.
            /// </summary>
            private void InitClass() {
                this.column科目编号 = new DataColumn("科目编号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column科目编号);
                this.column明细科目 = new DataColumn("明细科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column明细科目);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column实收金额 = new DataColumn("实收金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实收金额);
            }
            
            /// <summary>
            /// Creates CostItemSumListRow for each row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostItemSumListRow(builder);
            }
            
            /// <summary>
            /// Reports CostItemSumListRow to DataTable.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CostItemSumListRow);
            }
        }
        
        public partial class CostTypeSumListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Five handles; the second one is 总账科目 rather than 明细科目, and everything else matches
            /// CostItemSumList.
            /// </summary>
            private DataColumn column科目编号;
            private DataColumn column总账科目;
            private DataColumn column开始时间;
            private DataColumn column结束时间;
            private DataColumn column实收金额;
            
            /// <summary>
            /// Named CostTypeSumList; the construction order matches the other tables.
            /// </summary>
            public CostTypeSumListDataTable() {
                this.TableName = "CostTypeSumList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors; 科目编号Column, 开始时间Column, 结束时间Column and 实收金额Column carry the same names as
            /// in CostItemSumList, but each returns this table's own column.
            /// </summary>
            public DataColumn 科目编号Column { get { return this.column科目编号; } }
            public DataColumn 总账科目Column { get { return this.column总账科目; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 实收金额Column { get { return this.column实收金额; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Same ordinals as CostItemSumList, so code that reads position 1 gets 总账科目 here and
            /// 明细科目 there.
            /// </summary>
            private void InitClass() {
                this.column科目编号 = new DataColumn("科目编号", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column科目编号);
                this.column总账科目 = new DataColumn("总账科目", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column总账科目);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column实收金额 = new DataColumn("实收金额", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实收金额);
            }
            
            /// <summary>
            /// Creates CostTypeSumListRow for each row.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CostTypeSumListRow(builder);
            }
            
            /// <summary>
            /// Reports CostTypeSumListRow, matching the factory.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(CostTypeSumListRow);
            }
        }
        
        public partial class QurPayablebookDataTable {
            
            /// <summary>
            /// Fourteen column handles. Unlike the Qurbook tables, this layout has 明细ID and 编制日期
            /// instead of 单据号 and 付款日期, has no 付款方式, and replaces 金额 with three amounts: 应交, 实交 and
            /// 欠费.
            /// </summary>
            private DataColumn column明细ID;
            
            private DataColumn column编制日期;
            
            private DataColumn column楼号;
            
            private DataColumn column客户姓名;
            
            private DataColumn column面积;
            
            private DataColumn column科目名称;
            
            private DataColumn column开始时间;
            
            private DataColumn column结束时间;
            
            private DataColumn column单价;
            
            private DataColumn column数量;
            
            private DataColumn column单位;
            
            private DataColumn column应交;
            
            private DataColumn column实交;
            
            private DataColumn column欠费;
            
            private QurPayablebookRowChangeEventHandler ay;
            
            private QurPayablebookRowChangeEventHandler az;
            
            private QurPayablebookRowChangeEventHandler ba;
            
            private QurPayablebookRowChangeEventHandler bb;
            
            /// <summary>
            /// Named QurPayablebook and built with the same BeginInit, InitClass, EndInit sequence.
            /// </summary>
            public QurPayablebookDataTable() {
                this.TableName = "QurPayablebook";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Accessors for the fourteen handles, including the three amount columns 应交, 实交 and
            /// 欠费.
            /// </summary>
            public DataColumn 明细IDColumn { get { return this.column明细ID; } }
            public DataColumn 编制日期Column { get { return this.column编制日期; } }
            public DataColumn 楼号Column { get { return this.column楼号; } }
            public DataColumn 客户姓名Column { get { return this.column客户姓名; } }
            public DataColumn 面积Column { get { return this.column面积; } }
            public DataColumn 科目名称Column { get { return this.column科目名称; } }
            public DataColumn 开始时间Column { get { return this.column开始时间; } }
            public DataColumn 结束时间Column { get { return this.column结束时间; } }
            public DataColumn 单价Column { get { return this.column单价; } }
            public DataColumn 数量Column { get { return this.column数量; } }
            public DataColumn 单位Column { get { return this.column单位; } }
            public DataColumn 应交Column { get { return this.column应交; } }
            public DataColumn 实交Column { get { return this.column实交; } }
            public DataColumn 欠费Column { get { return this.column欠费; } }
            /// <summary>
            /// Enumerates the Rows collection directly; items are QurPayablebookRow objects typed
            /// as object.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Ordinals: 明细ID 0, 编制日期 1, 楼号 2, 客户姓名 3, 面积 4, 科目名称 5, 开始时间 6, 结束时间 7, 单价 8, 数量 9, 单位
            /// 10, 应交 11, 实交 12, 欠费 13. Because 付款方式 is absent, positions from 开始时间 onward are one
            /// lower than in the Qurbook tables.
            /// </summary>
            private void InitClass() {
                this.column明细ID = new DataColumn("明细ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column明细ID);
                this.column编制日期 = new DataColumn("编制日期", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column编制日期);
                this.column楼号 = new DataColumn("楼号", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column楼号);
                this.column客户姓名 = new DataColumn("客户姓名", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column客户姓名);
                this.column面积 = new DataColumn("面积", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column面积);
                this.column科目名称 = new DataColumn("科目名称", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column科目名称);
                this.column开始时间 = new DataColumn("开始时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column开始时间);
                this.column结束时间 = new DataColumn("结束时间", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column结束时间);
                this.column单价 = new DataColumn("单价", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column单价);
                this.column数量 = new DataColumn("数量", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column数量);
                this.column单位 = new DataColumn("单位", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column单位);
                this.column应交 = new DataColumn("应交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column应交);
                this.column实交 = new DataColumn("实交", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column实交);
                // 欠费 is a plain stored decimal and no expression ties it to 应交 and 实交. Setting 应交
                // to 100 and 实交 to 60 does not by itself set 欠费 to 40; the value is whatever gets
                // written.
                this.column欠费 = new DataColumn("欠费", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.column欠费);
            }
            
            /// <summary>
            /// Creates QurPayablebookRow for each row the table makes.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QurPayablebookRow(builder);
            }
            
            /// <summary>
            /// Reports QurPayablebookRow, matching NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(QurPayablebookRow);
            }
        }
        
        public partial class QurbookQuarterRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and the action are set only in the constructor and never reassigned, so
            /// every handler reading this object sees the same values.
            /// </summary>
            private QurbookQuarterRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments exactly as given; nothing checks the row, so a null row would
            /// simply come back from Row.
            /// </summary>
            public QurbookQuarterRowChangeEvent(QurbookQuarterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row passed to the constructor, already typed as QurbookQuarterRow so
            /// handlers need no cast.
            /// </summary>
            public QurbookQuarterRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction value, such as Add, Change or Delete, that was passed in.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class QurbookTypeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the typed QurbookTypeRow and its action, fixed once constructed.
            /// </summary>
            private QurbookTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and action as given, without validation.
            /// </summary>
            public QurbookTypeRowChangeEvent(QurbookTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Gives handlers the row as QurbookTypeRow.
            /// </summary>
            public QurbookTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action recorded at construction.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class QurPayablebookRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the QurPayablebookRow and its action; neither field changes after
            /// construction.
            /// </summary>
            private QurPayablebookRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and action as given, without validation.
            /// </summary>
            public QurPayablebookRowChangeEvent(QurPayablebookRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Gives handlers the row as QurPayablebookRow, so its columns are reachable without a
            /// cast.
            /// </summary>
            public QurPayablebookRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the DataRowAction recorded at construction.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
    }
}
