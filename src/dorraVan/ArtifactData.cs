/*
 * Organises artifact level records and weighted special slots. ArtifactData is tied to one Nation
 * and holds the Artifact level list, the special slots and a map from attribute to
 * ArtifactSpecialSlotData. Each ArtifactSpecialSlotData is filled with _Add and then needs
 * _Refresh, which sums the weights and sorts the slots heaviest first. GetNext then walks that
 * sorted list with a weight value to pick one slot.
 */
using System;
using System.Collections.Generic;


namespace dorraVan
{

public class ArtifactSpecialSlotData {
	private Artifact artifact;  //管理的神器数据
	private int total_weight_;  //总权重
	 
	private List<ArtifactSpecialSlot> specials = new List<ArtifactSpecialSlot>();

	/************************************************************************/
	/* 构造函数
	*/
	public ArtifactSpecialSlotData() {
		

	}
	//Artifact a  神器对象
	public ArtifactSpecialSlotData(Artifact a) {
		artifact = a;
	}

	/************************************************************************/
	/* 插入和刷新
	*/
	public void _Add(ArtifactSpecialSlot slot) {
		specials.Add(slot);
	}

	public void _Refresh() {
		// Must run after the last _Add and before GetNext or total_weight; a slot added later
		// leaves both the sum and the order out of date.
		total_weight_ = 0;
		foreach(var it in specials) {
			total_weight_ += it.weight;
		}

		specials.Sort((ArtifactSpecialSlot l, ArtifactSpecialSlot r) => {
			// Sorts by descending weight, so 20, 50, 30 become 50, 30, 20; List.Sort is not
			// stable, so slots with equal weights may come out in any order.
			return r.weight - l.weight;
		});
	}

	/************************************************************************/
	/* 取数据
	*/
	//weigth 随机权重
	//根据权重选择一个属性
	public ArtifactSpecialSlot GetNext(int weigth) {
		int cnt = specials.Count;
		if(cnt == 0) {
			return null;
		}

		for(int i = 0; i < cnt; ++i) {
			var a = specials[i];
			// With weights 50, 30, 20 and weigth 60, the check 60 > 50 leaves 10, and 10 <= 30
			// returns the second slot; a weigth of 0 or less returns the first slot.
			if(weigth <= a.weight)
				return a;
			
			weigth -= a.weight;
		}
	
		// Reached only when weigth exceeds the sum of all weights; the last, lightest slot is
		// returned.
		return specials[cnt - 1];
	}


	//weigth 随机权重
	//except_special_id1, except_special_id2 前1-2位的属性
	public ArtifactSpecialSlot GetNext(int weigth, int except_special_id1, int except_special_id2) {
		int cnt = specials.Count;
		if(cnt == 0) {
			return null;
		}

		for(int i = 0; i < cnt; ++i) {
			var a = specials[i];
			if(weigth <= a.weight) {
				//前缀 是之前洗到过的属性
				if (a.id == except_special_id1 || a.id == except_special_id2) {
					// If the drawn slot's id is excluded, the next slot in list order is taken,
					// wrapping to index 0 past the end; this step can happen twice.
					a = specials[++i % cnt];
				}
				if (a.id == except_special_id1 || a.id == except_special_id2) {
					a = specials[++i % cnt];
				}
				return a;
			}

			weigth -= a.weight;
		}
	
		return specials[cnt - 1];
	}
	public Nation	nation {
		get { return artifact.nation; }
	}
	public int unlock_team_level {
		get { return artifact.teamlevel; }
	}
	public int unlock_artifact_level {
		get { return artifact.level; }
	}
	public int total_weight {
		get { return total_weight_; }
	}
};


public class ArtifactData {
	private Nation nation_;
	private List<Artifact> level_info_ = new List<Artifact>();
	private List<ArtifactSpecialSlot> special_properties_ = new List<ArtifactSpecialSlot>();
	private Dictionary<ArtifactProperty.Attribute, ArtifactSpecialSlotData> speical_slot_data_ = new Dictionary<ArtifactProperty.Attribute, ArtifactSpecialSlotData>();

	public ArtifactData(Nation n) {
		nation_ = n;
	}

	public Nation	nation {
		get { return nation_; }
	}

	public List<Artifact>	level_info {
		get { return level_info_; }
	}

	public List<ArtifactSpecialSlot>	special_properties {
		get { return special_properties_; }
	}

	public ArtifactSpecialSlotData	GetSpecial(ArtifactProperty.Attribute a) {
		ArtifactSpecialSlotData ret = null;
		// A missing attribute leaves ret null, so callers get null rather than an exception.
		speical_slot_data_.TryGetValue(a, out ret);
		return ret;
	}
	public Dictionary<ArtifactProperty.Attribute, ArtifactSpecialSlotData>	speial_slot_data {
		get { return speical_slot_data_; }
	}
};
}
