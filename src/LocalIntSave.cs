using UnityEngine;

public class LocalIntSave : LocalDataBase
{
	private static int[] nDataDefaults;

	/// <summary>
	/// The Guide entry reads its own key with a default of 0. Every other type reads its slot of
	/// the energy list that SetInt writes, 0 when the list is shorter.
	/// </summary>
	public static int GetInt(Srv.EnergyData type)
	{
		if (type == Srv.EnergyData.Guide)
		{
			return PlayerPrefs.GetInt("Energy_Guide", 0);
		}
		return (int)type < data.Count ? data[(int)type] : 0;
	}

	/// <summary>
	/// Grows the energy list with zeros until the type's index exists, then writes. Example: with
	/// Count 3 and type 5, three zeros are added, giving Count 6.
	/// </summary>
	public static void SetInt(Srv.EnergyData type, int v)
	{
		if ((int)type >= data.Count)
		{
			int missingLength = (int)type - data.Count + 1;
			
			int[] nDataDefaults = missingLength <= 0 ? null : new int[missingLength];
			for (int i=0; i < nDataDefaults.Length; i++)
				nDataDefaults[i]= new int();
				
			data.AddRange(nDataDefaults);
		}
		
		data[(int)type] = v;
				
		
		OnDataSimpleChanged();
	}
	
	private static Google.Protobuf.Collections.RepeatedField<int> data
	{
		get
		{
			return DataEnergy.nEnergyData;
		}
	}
}
