/*
 * Orders ListView rows by the text of one column, either as integers or as strings, ascending or
 * descending; an instance is built with the column, direction and mode, and is then asked to
 * compare pairs of items.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace smartagent
{
	public class lvSorter : IComparer 
	{
		private int _columnIndex;
		private SortOrder _so;
		private bool _isint;
	
		public lvSorter(int columnIndex,SortOrder so,bool isint)
		{
			this._columnIndex=columnIndex;
			this._so=so;
			this._isint=isint;
		}
		public int Compare(Object x,Object y)
		{
			ListViewItem itemX=x as ListViewItem;
			ListViewItem itemY=y as ListViewItem;
			int ai,bi;
			// A cell that fails to parse counts as 0 on its own, so numeric mode orders it as
			// the value 0.
			try
			{
				int.TryParse(itemX.SubItems[_columnIndex].Text, out ai);
				int.TryParse(itemY.SubItems[_columnIndex].Text, out bi);
			}
			catch
			{
				ai=0;
				bi=0;
			}
			// In numeric mode "10" sorts after "9", while in text mode the string comparison puts
			// "10" first because it compares character by character.
			if(_isint)
			{
				if (_so==SortOrder.Ascending)
					return ai-bi;
				else
					return -1*(ai-bi);
			}
			if (_so==SortOrder.Ascending)
				return itemX.SubItems[_columnIndex].Text.CompareTo(itemY.SubItems[_columnIndex].Text);
			else
				return -1*itemX.SubItems[_columnIndex].Text.CompareTo(itemY.SubItems[_columnIndex].Text);
         }
	}
}
