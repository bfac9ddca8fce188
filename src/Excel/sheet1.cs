/*
 * Holds a fixed table of twenty-one rows with six string columns, built in code on the first read
 * of the static instanse property. The getter creates the one object, assigns an empty datas list
 * and calls start. start appends every row, then copies each column into its own list whose index
 * i matches datas[i]. The text columns carry brace-delimited tokens that this class stores
 * verbatim and never substitutes.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Excel
{
	public class sheet1
	{
		public List<string> col_1s;	
		public List<string> col_2s;	
		public List<string> col_3s;	
		public List<string> col_4s;	
		public List<string> col_5s;	
		public List<string> col_6s;	

		private static sheet1 _instanse;
		/// <summary>
		/// start runs only on first access, and the same object is returned afterwards, so the
		/// column lists hold exactly the rows added in start.
		/// </summary>
		public static sheet1 instanse
		{
			get
			{
				if (_instanse == null)
				{
					_instanse = new sheet1();
					_instanse.datas = new List<sheet1_RowData>();
					_instanse.start();
				}
				return _instanse;
			}
		}
		public List<sheet1_RowData> datas;
		void start()
		{
			// col_1 repeats across rows: eventBattle appears in five rows and eventNULL in two, so
			// telling rows apart needs col_2 or col_3 as well. col_3 may hold several names joined
			// by full-width commas in one string, and this class keeps it as a single value.
			datas.Add(sheet1_RowData.init("eventBattle","小怪","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{黄1}小怪{怪物种}{色}，战斗开始{换行}你成功的击杀了{黄1}小怪{怪物种}{色}{换行}{换行}经验+{黄1}{获得经验}{色}  {换行}金钱+{黄1}{获得金钱}{色}{换行}{换行}","你遭遇了{红1}小怪{怪物种}{色}，战斗开始{换行}你苦战到最后一刻，最终还是被打败了{换行}{处理死亡}",""));
			datas.Add(sheet1_RowData.init("eventBattle","精英怪物","副本，平原，草原，海边，树林","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红1}精英怪物{怪物种}{色}，战斗开始{换行}你成功的击杀了{红1}精英怪物{怪物种}{色}{换行}{换行}经验+{黄1}{获得经验}{色}   {换行}基础材料+{黄1}{获得基础材料}{色}  {换行}","你遭遇了{红2}精英怪物{怪物种}{色}，战斗开始{换行}你苦战到最后一刻，最终还是被打败了{换行}{处理死亡}",""));
			datas.Add(sheet1_RowData.init("eventBattle","BOSS","副本","你来到了{绿1}{地方名}{色}{换行}你遭遇了{红3}BOSS{怪物种}{怪物名}{色}，战斗开始{换行}你成功的击杀了{红3}BOSS{怪物种}{怪物名}{色}{换行}{换行}经验+{黄1}{获得经验}{色}{换行}珍稀材料+{黄1}{获得珍稀材料}{色}  {换行}","你遭遇了{红3}BOSS{怪物种}{怪物名}{色}，战斗开始{换行}你苦战到最后一刻，最终还是被打败了{换行}{处理死亡}",""));
			datas.Add(sheet1_RowData.init("eventBattle","无名","副本","你来到了{绿1}副本{色}，有人向你挑战，战斗开始{换行}最终你打败了无名{换行}{换行}获得名声{绿3}{得到名声}{色}{换行}","战斗开始{换行}你苦战到最后一刻，最终还是被打败了{换行}{处理死亡}",""));
			// This row and the next share col_2 but differ in col_1 and col_3. The next row is the
			// only one in the table with a non-empty col_6; every other row leaves col_6 empty.
			datas.Add(sheet1_RowData.init("eventBigBoss","魔王","魔王城堡","你来到了魔王城堡{换行}挑战{绿1}魔王{色}成功，将得到丰厚奖励。{换行}{换行}{按钮挑战魔王}{按钮取消}{换行}","",""));
			datas.Add(sheet1_RowData.init("eventBattle","魔王","挑战魔王","你战胜了魔王{换行}{换行}得到神器{绿3}{得到神器}{色}{换行}","你战胜了魔王{换行}把魔王城堡翻了个底底朝天，还是一无所获{换行}","你与魔王的差距太大{换行}你苦战到最后一刻，最终还是被打败了{换行}{处理死亡}"));
			datas.Add(sheet1_RowData.init("eventBuyHorse","买坐骑","驿站","少侠，这里你可以购坐骑。{换行}{换行}需要金币{需要金钱}{换行}{按钮购买坐骑}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventNewHorse","按钮购买坐骑","按钮购买坐骑","购买成功{换行}获得新坐骑{绿1}{坐骑}{色}","购买失败",""));
			datas.Add(sheet1_RowData.init("eventBuyPartern","招新同伴","雇佣兵同伴","少侠，这里你可以招募同伴与你作战{换行}需要金钱{需要金钱}{换行}{按钮招募}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventNewPartern","按钮招募","按钮招募","招募成功{换行}{换行}你获得新同伴{绿1}{得到新同伴}{色}","招募失败",""));
			// Like many rows, this one leaves col_5 empty, so readers of col_5s get an empty
			// string at such indexes rather than a missing entry.
			datas.Add(sheet1_RowData.init("eventNULL","默认","基地","少侠，我来到了城镇{换行}{换行}{按钮煅造屋}{按钮酒吧}{按钮大街}{按钮公会}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventBuyWeapon","默认","煅造屋","少侠，我这里可以帮你升级装备{换行}{换行}需要金钱{需要金钱}{换行}需要普通材料{需要基础材料} {换行}需要珍稀材料{需要珍稀材料}{换行}{换行}{按钮铸造}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventCreateWeapon","按钮铸造","铸造","铸造成功{换行}{换行}获得新装备{绿2}{得到新装备}{色}","铸造失败",""));
			datas.Add(sheet1_RowData.init("event20AND80","默认","大街","你来到了城镇>大街{换行}在大街上路见不平，击退了欺负平民的街霸，城镇的居民对你的印象加深了{换行}获得声望+{得到名声}","你来到了城镇>大街{换行}前方的大街中人行挑肥挑肥拥挤，耐不住好奇心的你决定上前看个究竟，好不容易挤进人群时，莫名奇妙的发现身上的金币少了-{需要金钱}",""));
			datas.Add(sheet1_RowData.init("event50AND50","默认","酒吧","你在酒吧接到了新任务！{换行}{增加任务}{换行}{换行}","在酒吧里你兼职做起来了接待员{换行}获得金币+{获得金钱}",""));
			datas.Add(sheet1_RowData.init("eventNULL","默认","公会","你在公会接到了新任务！{换行}{增加任务}{换行}{换行}","",""));
			datas.Add(sheet1_RowData.init("eventBuyFish","出海","港口","少侠，出海闯闯？{换行}需要金钱{需要金钱}{换行}{按钮钓鱼}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventNewFish","默认","钓鱼","你钓到大鱼，卖了换钱{换行}获得金钱{黄1}{获得金钱}{色}","突遭暴雨，无获而返",""));
			datas.Add(sheet1_RowData.init("eventBuySkill","学技能","修行","少侠，想要学些技能不{换行}需要金钱{需要金钱}{换行}{按钮学技能}{按钮取消}","",""));
			datas.Add(sheet1_RowData.init("eventNewSkill","按钮学技能","按钮学技能","你遭遇了{事件}{换行}获得新技能{绿2}{增加技能}{色}","学技能失败",""));
			datas.Add(sheet1_RowData.init("eventTeleport","传送","传送门","一阵吹风，你被送到了另一个地方","",""));
		
			// Six identical passes, one per column, each in datas order. A new column needs its
			// field on sheet1_RowData, an init parameter, an argument in every call above and
			// another pass here.
			col_1s = new List<string>();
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
			col_4s = new List<string>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_4s.Add(datas[i].col_4);
			}
			col_5s = new List<string>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_5s.Add(datas[i].col_5);
			}
			col_6s = new List<string>();
			for (int i = 0; i < datas.Count; i++)
			{
				col_6s.Add(datas[i].col_6);
			}
			
		}
}
	public class sheet1_RowData
	{
		public string col_1;
		public string col_2;
		public string col_3;
		public string col_4;
		public string col_5;
		public string col_6;

		/// <summary>
		/// Factory that copies all six strings unchanged; argument order must match the column
		/// order used by the calls in start.
		/// </summary>
		public static sheet1_RowData init(
		string col_1, 		string col_2, 		string col_3, 		string col_4, 		string col_5, 		string col_6		)
		{
			sheet1_RowData _sheet1_RowData = new sheet1_RowData();
			_sheet1_RowData.col_1 = col_1;
			_sheet1_RowData.col_2 = col_2;
			_sheet1_RowData.col_3 = col_3;
			_sheet1_RowData.col_4 = col_4;
			_sheet1_RowData.col_5 = col_5;
			_sheet1_RowData.col_6 = col_6;

			return _sheet1_RowData;
		}
	}
}
