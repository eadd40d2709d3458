namespace smartagent
{
    /// <summary>
    /// Binding source row for UC_Extens.comboBox_pageno. Members must be properties, because
    /// ComboBox binding looks up DisplayMember "display" and ValueMember "page" by property name.
    /// </summary>
    public struct PageNoItem
    {
        public int page
        {
            get;
            set;
        }

        public string display
        {
            get;
            set;
        }
    }
}
