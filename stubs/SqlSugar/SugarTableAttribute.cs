// Stand-in for SqlSugar's table mapping attribute: no registry here serves SqlSugar, and the
// models only carry the attribute. It records the table name and does nothing else.
using System;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTableAttribute : Attribute
    {
        public SugarTableAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }
    }
}
