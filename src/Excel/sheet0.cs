/*
 * Holds a fixed table of thirty rows, each an integer id with two text cells, built in code on the
 * first read of the static instanse property. The getter creates the single object, gives it an
 * empty datas list and then calls start. start appends every row, then copies each column into its
 * own list, so col_1s[i], col_2s[i] and col_3s[i] always match datas[i].
 */
using System.Collections.Generic;
using UnityEngine;
namespace Excel
{
	public class sheet0
	{
		/// <summary>
		/// Column copies that start fills once, after all rows exist; rows added to datas later do
		/// not appear here.
		/// </summary>
		public List<int> col_1s;	
		public List<string> col_2s;	
		public List<string> col_3s;	

		private static sheet0 _instanse;
		/// <summary>
		/// Built lazily: the first read pays for start, and every later read returns the same
		/// object. datas must be assigned before start runs, because start appends to it.
		/// </summary>
		public static sheet0 instanse
		{
			get
			{
				if (_instanse == null)
				{
					_instanse = new sheet0();
					_instanse.datas = new List<sheet0_RowData>();
					_instanse.start();
				}
				return _instanse;
			}
		}
		public List<sheet0_RowData> datas;
		void start()
		{
			// Ids 1 to 15 are listed here, then listed again from the sixteenth row with different
			// col_3 text, so col_1 is not unique. A search for id 3 that stops at its first match
			// returns index 2, while index 17 holds the second row with id 3.
			datas.Add(sheet0_RowData.init(1,"VIP1礼包","50W金币"));
			datas.Add(sheet0_RowData.init(2,"VIP2礼包","60W金币+普通采矿卡x1"));
			datas.Add(sheet0_RowData.init(3,"VIP3礼包","70W金币+普通采矿卡x1+双倍金币卡x1+双倍经验卡x1"));
			datas.Add(sheet0_RowData.init(4,"VIP4礼包","80W金币+普通采矿卡x1+双倍金币卡x2+双倍经验卡x2"));
			datas.Add(sheet0_RowData.init(5,"VIP5礼包","90W金币+普通采矿卡x2+双倍金币卡x2+双倍经验卡x2"));
			datas.Add(sheet0_RowData.init(6,"VIP6礼包","100W金币+普通采矿卡x2+双倍金币卡x3+双倍经验卡x3"));
			datas.Add(sheet0_RowData.init(7,"VIP7礼包","200W金币+普通采矿卡x3+双倍金币卡x3+双倍经验卡x3"));
			datas.Add(sheet0_RowData.init(8,"VIP8礼包","300W金币+普通采矿卡x3+双倍金币卡x3+双倍经验卡x3+技能点卡x1"));
			datas.Add(sheet0_RowData.init(9,"VIP9礼包","400W金币+高级采矿卡x1+普通采矿卡x3+双倍金币卡x3+双倍经验卡x3+技能点卡x1"));
			datas.Add(sheet0_RowData.init(10,"VIP10礼包","500W金币+高级采矿卡x2+普通采矿卡x3+双倍金币卡x3+双倍经验卡x3+技能点卡x1"));
			datas.Add(sheet0_RowData.init(11,"VIP11礼包","1000W金币+高级采矿卡x2+普通采矿卡x3+双倍金币卡x3+双倍经验卡x3+技能点卡x2"));
			datas.Add(sheet0_RowData.init(12,"VIP12礼包","2000W金币+高级采矿卡x3+神秘采矿卡x1+双倍金币卡x3+双倍经验卡x3+技能点卡x2"));
			datas.Add(sheet0_RowData.init(13,"VIP13礼包","3000W金币+高级采矿卡x3+神秘采矿卡x2+双倍金币卡x3+双倍经验卡x3+技能点卡x2"));
			datas.Add(sheet0_RowData.init(14,"VIP14礼包","4000W金币+高级采矿卡x3+神秘采矿卡x2+双倍金币卡x3+双倍经验卡x3+技能点卡x2"));
			datas.Add(sheet0_RowData.init(15,"VIP15礼包","5000W金币+高级采矿卡x3+神秘采矿卡x3+双倍金币卡x3+双倍经验卡x3+技能点卡x3"));
			datas.Add(sheet0_RowData.init(1,"VIP1礼包","50W金币+3星金属x1"));
			datas.Add(sheet0_RowData.init(2,"VIP2礼包","60W金币+3星金属x2+普通采矿卡x1"));
			datas.Add(sheet0_RowData.init(3,"VIP3礼包","70W金币+3星金属x3+普通采矿卡x2"));
			datas.Add(sheet0_RowData.init(4,"VIP4礼包","80W金币+4星金属x1+晶石x5+精炼矿x5+普通采矿卡x2"));
			datas.Add(sheet0_RowData.init(5,"VIP5礼包","90W金币+4星金属x2+晶石x6+精炼矿x6+普通采矿卡x2"));
			datas.Add(sheet0_RowData.init(6,"VIP6礼包","100W金币+4星金属x3+晶石x7+精炼矿x7+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(7,"VIP7礼包","200W金币+4星金属x3+晶石x8+精炼矿x8+高级采矿卡x1+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(8,"VIP8礼包","300W金币+5星金属x1+晶石x9+精炼矿x9+高级采矿卡x1+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(9,"VIP9礼包","400W金币+5星金属x2+晶石x10+精炼矿x10+高级采矿卡x2+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(10,"VIP10礼包","500W金币+5星金属x2+晶石x15+精炼矿x15+高级采矿卡x2+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(11,"VIP11礼包","1000W金币+5星金属x2+晶石x20+精炼矿x20+高级采矿卡x2+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(12,"VIP12礼包","2000W金币+5星金属x3+晶石x30+精炼矿x30+高级采矿卡x3+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(13,"VIP13礼包","3000W金币+5星金属x3+晶石x40+精炼矿x40+高级采矿卡x3+普通采矿卡x3"));
			datas.Add(sheet0_RowData.init(14,"VIP14礼包","4000W金币+5星金属x3+晶石x50+精炼矿x50+神秘采矿卡x1+高级采矿卡x3"));
			datas.Add(sheet0_RowData.init(15,"VIP15礼包","5000W金币+5星金属x4+晶石x60+精炼矿x60+神秘采矿卡x2+高级采矿卡x3"));
		
			// Each loop walks datas in order, so list position lines up across all three columns.
			col_1s = new List<int>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_1s.Add(datas[i].col_1);
			}
			col_2s = new List<string>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_2s.Add(datas[i].col_2);
			}
			col_3s = new List<string>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_3s.Add(datas[i].col_3);
			}
			
		}
}
	public class sheet0_RowData
	{
		public int col_1;
		public string col_2;
		public string col_3;

		/// <summary>
		/// Plain factory that copies the three arguments into a new row without checking them.
		/// </summary>
		public static sheet0_RowData init(
		int col_1, 		string col_2, 		string col_3		)
		{
			sheet0_RowData _sheet0_RowData = new sheet0_RowData();
			_sheet0_RowData.col_1 = col_1;
			_sheet0_RowData.col_2 = col_2;
			_sheet0_RowData.col_3 = col_3;

			return _sheet0_RowData;
		}
	}
}
