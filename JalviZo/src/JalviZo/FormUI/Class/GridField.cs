/*
 * Describes one grid column: the database field it binds to, its displayed column name, and
 * whether it is shown, all filled in by the constructor.
 */
namespace JalviZo.FormUI.Class
{
    public class GridField
    {
        /// <summary>
        /// 对应数据库的字段名
        /// </summary>
        public string Field;
        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsShow;
        /// <summary>
        /// 对应列名
        /// </summary>
        public string FieldName;
        /// <summary>
        /// Arguments are stored as given, with no checks, so null names are kept.
        /// </summary>
        public GridField(string field,string fieldname,bool isshow)
        {
            this.Field = field;
            this.FieldName = fieldname;
            this.IsShow = isshow;
        }
    }
}
