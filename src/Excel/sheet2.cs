/*
 * Holds a fixed table of forty-four numeric rows, built in code on the first read of the static
 * instanse property. The getter creates the one object, assigns an empty datas list and calls
 * start. start appends each row through sheet2_RowData.init, then copies each of the eight columns
 * into its own typed list, keeping index i aligned with datas[i]. col_1 runs from 1 to 44 in
 * order, so in this table col_1 equals list index plus one.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Excel
{
	public class sheet2
	{
		public List<int> col_1s;	
		public List<string> col_2s;	
		public List<string> col_3s;	
		public List<float> col_4s;	
		public List<float> col_5s;	
		public List<int> col_6s;	
		public List<float> col_7s;	
		public List<int> col_8s;	

		private static sheet2 _instanse;
		/// <summary>
		/// Lazy: start runs once, on first access, and later reads reuse the same object and lists.
		/// </summary>
		public static sheet2 instanse
		{
			get
			{
				if (_instanse == null)
				{
					_instanse = new sheet2();
					_instanse.datas = new List<sheet2_RowData>();
					_instanse.start();
				}
				return _instanse;
			}
		}
		public List<sheet2_RowData> datas;
		void start()
		{
			// In every row col_7 equals col_4 plus col_5, and col_8 scales with col_7: 0.05 gives
			// 940, 0.1 gives 1880 and 0.2 gives 3761. Up to col_1 29, col_6 rises by 5 per row,
			// following 3 + 5 × (col_1 − 1), so col_1 8 gives 38. col_3 is empty in every row.
			datas.Add(sheet2_RowData.init(1,"防御","",0f,0.05f,3,0.05f,940));
			datas.Add(sheet2_RowData.init(2,"暴击","",0.05f,0f,8,0.05f,940));
			datas.Add(sheet2_RowData.init(3,"躲闪","",0f,0.05f,13,0.05f,940));
			datas.Add(sheet2_RowData.init(4,"精准","",0.05f,0f,18,0.05f,940));
			datas.Add(sheet2_RowData.init(5,"反击","",0.05f,0f,23,0.05f,940));
			datas.Add(sheet2_RowData.init(6,"破甲","",0.05f,0f,28,0.05f,940));
			datas.Add(sheet2_RowData.init(7,"连杀","",0.05f,0f,33,0.05f,940));
			datas.Add(sheet2_RowData.init(8,"斩杀","",0.05f,0f,38,0.05f,940));
			datas.Add(sheet2_RowData.init(9,"精力分流","",0f,0.1f,43,0.1f,1880));
			datas.Add(sheet2_RowData.init(10,"乘胜追击","",0f,0.1f,48,0.1f,1880));
			datas.Add(sheet2_RowData.init(11,"狂怒","",0.1f,0f,53,0.1f,1880));
			datas.Add(sheet2_RowData.init(12,"奥义","",0.1f,0f,58,0.1f,1880));
			// The only row where both col_4 and col_5 are nonzero; in every other row one of the
			// two is 0, which is why col_7 reaches 0.2 here.
			datas.Add(sheet2_RowData.init(13,"觉醒","",0.1f,0.1f,63,0.2f,3761));
			datas.Add(sheet2_RowData.init(14,"专家防御","",0f,0.1f,68,0.1f,1880));
			datas.Add(sheet2_RowData.init(15,"专家暴击","",0.1f,0f,73,0.1f,1880));
			datas.Add(sheet2_RowData.init(16,"专家躲闪","",0f,0.1f,78,0.1f,1880));
			datas.Add(sheet2_RowData.init(17,"专家精准","",0.1f,0f,83,0.1f,1880));
			datas.Add(sheet2_RowData.init(18,"专家反击","",0.1f,0f,88,0.1f,1880));
			datas.Add(sheet2_RowData.init(19,"专家破甲","",0.1f,0f,93,0.1f,1880));
			datas.Add(sheet2_RowData.init(20,"专家连杀","",0.1f,0f,98,0.1f,1880));
			datas.Add(sheet2_RowData.init(21,"专家斩杀","",0.1f,0f,103,0.1f,1880));
			datas.Add(sheet2_RowData.init(22,"大师防御","",0f,0.15f,108,0.15f,2821));
			datas.Add(sheet2_RowData.init(23,"大师暴击","",0.15f,0f,113,0.15f,2821));
			datas.Add(sheet2_RowData.init(24,"大师躲闪","",0f,0.15f,118,0.15f,2821));
			datas.Add(sheet2_RowData.init(25,"大师精准","",0.15f,0f,123,0.15f,2821));
			datas.Add(sheet2_RowData.init(26,"大师反击","",0.15f,0f,128,0.15f,2821));
			datas.Add(sheet2_RowData.init(27,"大师破甲","",0.15f,0f,133,0.15f,2821));
			datas.Add(sheet2_RowData.init(28,"大师连杀","",0.15f,0f,138,0.15f,2821));
			datas.Add(sheet2_RowData.init(29,"大师斩杀","",0.15f,0f,143,0.15f,2821));
			// From here to the end col_6 is 0 instead of following the step of 5, and col_7 drops
			// to 0.01 or 0.02, with col_8 at 188 or 376.
			datas.Add(sheet2_RowData.init(30,"盾击","",0f,0.01f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(31,"顺势斩","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(32,"冲撞","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(33,"毁灭爆击","",0.02f,0f,0,0.02f,376));
			datas.Add(sheet2_RowData.init(34,"连环迷雾","",0f,0.01f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(35,"急速双刺","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(36,"剧毒一击","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(37,"分身","",0.02f,0f,0,0.02f,376));
			datas.Add(sheet2_RowData.init(38,"能量护盾","",0f,0.01f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(39,"火球术","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(40,"加速术","",0.01f,0f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(41,"召唤火龙","",0.02f,0f,0,0.02f,376));
			datas.Add(sheet2_RowData.init(42,"恢复术","",0f,0.01f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(43,"群体治疗术","",0f,0.01f,0,0.01f,188));
			datas.Add(sheet2_RowData.init(44,"神恩","",0f,0.02f,0,0.02f,376));
		
			// One pass per column in datas order; int and float columns get typed lists, so
			// readers need no parsing.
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
			col_4s = new List<float>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_4s.Add(datas[i].col_4);
			}
			col_5s = new List<float>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_5s.Add(datas[i].col_5);
			}
			col_6s = new List<int>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_6s.Add(datas[i].col_6);
			}
			col_7s = new List<float>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_7s.Add(datas[i].col_7);
			}
			col_8s = new List<int>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_8s.Add(datas[i].col_8);
			}
			
		}
}
	public class sheet2_RowData
	{
		public int col_1;
		public string col_2;
		public string col_3;
		public float col_4;
		public float col_5;
		public int col_6;
		public float col_7;
		public int col_8;

		/// <summary>
		/// Copies eight arguments in column order. Swapping col_4 and col_5 in a call still
		/// compiles, because both are float, so the order in start must be kept by hand.
		/// </summary>
		public static sheet2_RowData init(
		int col_1, 		string col_2, 		string col_3, 		float col_4, 		float col_5, 		int col_6, 		float col_7, 		int col_8		)
		{
			sheet2_RowData _sheet2_RowData = new sheet2_RowData();
			_sheet2_RowData.col_1 = col_1;
			_sheet2_RowData.col_2 = col_2;
			_sheet2_RowData.col_3 = col_3;
			_sheet2_RowData.col_4 = col_4;
			_sheet2_RowData.col_5 = col_5;
			_sheet2_RowData.col_6 = col_6;
			_sheet2_RowData.col_7 = col_7;
			_sheet2_RowData.col_8 = col_8;

			return _sheet2_RowData;
		}
	}
}
