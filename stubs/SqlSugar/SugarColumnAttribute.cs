// Stand-in for SqlSugar's column mapping attribute: no registry here serves SqlSugar, and the
// models only carry the attribute. It records the settings the models give and does nothing else.
using System;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumnAttribute : Attribute
    {
        public bool IsPrimaryKey { get; set; }

        public bool IsIdentity { get; set; }

        public string ColumnName { get; set; }

        public bool IsIgnore { get; set; }
    }
}
