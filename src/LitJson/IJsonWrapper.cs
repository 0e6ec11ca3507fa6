using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using UnityEngine;
using UnityEngine.UI;


namespace LitJson
{
	// Token: 0x02000080 RID: 128
	public interface IJsonWrapper : IOrderedDictionary, IDictionary, ICollection, IList, IEnumerable
	{
		// Token: 0x170000D4 RID: 212
		// (get) Token: 0x06000389 RID: 905
		bool IsArray { get; }

		// Token: 0x170000D5 RID: 213
		// (get) Token: 0x0600038A RID: 906
		bool IsBoolean { get; }

		// Token: 0x170000D6 RID: 214
		// (get) Token: 0x0600038B RID: 907
		bool IsDouble { get; }

		// Token: 0x170000D7 RID: 215
		// (get) Token: 0x0600038C RID: 908
		bool IsInt { get; }

		// Token: 0x170000D8 RID: 216
		// (get) Token: 0x0600038D RID: 909
		bool IsLong { get; }

		// Token: 0x170000D9 RID: 217
		// (get) Token: 0x0600038E RID: 910
		bool IsObject { get; }

		// Token: 0x170000DA RID: 218
		// (get) Token: 0x0600038F RID: 911
		bool IsString { get; }

		// Token: 0x06000390 RID: 912
		bool GetBoolean();

		// Token: 0x06000391 RID: 913
		double GetDouble();

		// Token: 0x06000392 RID: 914
		int GetInt();

		// Token: 0x06000393 RID: 915
		JsonType GetJsonType();

		// Token: 0x06000394 RID: 916
		long GetLong();

		// Token: 0x06000395 RID: 917
		string GetString();

		// Token: 0x06000396 RID: 918
		void SetBoolean(bool val);

		// Token: 0x06000397 RID: 919
		void SetDouble(double val);

		// Token: 0x06000398 RID: 920
		void SetInt(int val);

		// Token: 0x06000399 RID: 921
		void SetJsonType(JsonType type);

		// Token: 0x0600039A RID: 922
		void SetLong(long val);

		// Token: 0x0600039B RID: 923
		void SetString(string val);

		// Token: 0x0600039C RID: 924
		string ToJson();

		// Token: 0x0600039D RID: 925
		void ToJson(JsonWriter writer);
	}
}
