// Stands in for the NIFCLOUD mobile backend (NCMB) Unity SDK and its server: the data store is a JSON file,
// {class name: [records, each {"objectId": ..., field: value, ...}]}, path from env ZZW_NCMB_FILE,
// default ncmb_server.json beside the save folder. Every call works on the file at once and calls back synchronously.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace NCMB
{
	public class NCMBException : Exception
	{
		public NCMBException() { }
		public NCMBException(string message) : base(message) { }
	}

	public delegate void NCMBCallback(NCMBException error);
	public delegate void NCMBQueryCallback<T>(List<T> objects, NCMBException error);
	public delegate void NCMBCountCallback(int count, NCMBException error);

	public class NCMBObject
	{
		public string ClassName { get; private set; }
		public string ObjectId { get; set; }
		readonly Dictionary<string, object> fields = new Dictionary<string, object>();

		public NCMBObject(string className) { ClassName = className; }

		public object this[string key]
		{
			get { return fields[key]; }
			set { fields[key] = value; }
		}

		public void Add(string key, object value) { fields[key] = value; }

		public void SaveAsync() { SaveAsync(null); }

		public void SaveAsync(NCMBCallback callback)
		{
			var data = NCMBServer.Load();
			var records = NCMBServer.Records(data, ClassName);
			var record = ObjectId == null ? null : records.Find(r => (string)r["objectId"] == ObjectId);
			NCMBException error = null;
			if (ObjectId == null) {
				ObjectId = Guid.NewGuid().ToString("N").Substring(0, 16);
				record = new Dictionary<string, object> { { "objectId", ObjectId } };
				records.Add(record);
			}
			if (record == null) {
				error = new NCMBException("No data available: " + ClassName + "/" + ObjectId);
			} else {
				foreach (var f in fields) record[f.Key] = f.Value;
				NCMBServer.Store(data);
			}
			if (callback != null) callback(error);
		}

		public void DeleteAsync(NCMBCallback callback)
		{
			var data = NCMBServer.Load();
			int removed = NCMBServer.Records(data, ClassName).RemoveAll(r => (string)r["objectId"] == ObjectId);
			NCMBServer.Store(data);
			if (callback != null) callback(removed == 0 ? new NCMBException("No data available: " + ClassName + "/" + ObjectId) : null);
		}

		internal static NCMBObject From(string className, Dictionary<string, object> record)
		{
			var obj = new NCMBObject(className);
			foreach (var f in record) {
				if (f.Key == "objectId") obj.ObjectId = (string)f.Value;
				else obj.fields[f.Key] = f.Value;
			}
			return obj;
		}
	}

	public class NCMBQuery<T> where T : NCMBObject
	{
		readonly string className;
		readonly List<Func<Dictionary<string, object>, bool>> conditions = new List<Func<Dictionary<string, object>, bool>>();
		string order;

		public int Limit { get; set; } = 100;

		public NCMBQuery(string theClassName) { className = theClassName; }

		public NCMBQuery<T> WhereEqualTo(string key, object value)
		{
			conditions.Add(r => r.ContainsKey(key) && NCMBServer.Compare(r[key], value) == 0);
			return this;
		}

		public NCMBQuery<T> WhereGreaterThan(string key, object value)
		{
			conditions.Add(r => r.ContainsKey(key) && NCMBServer.Compare(r[key], value) > 0);
			return this;
		}

		public NCMBQuery<T> OrderByDescending(string key)
		{
			order = key;
			return this;
		}

		public void FindAsync(NCMBQueryCallback<T> callback)
		{
			IEnumerable<Dictionary<string, object>> found = Matching();
			if (order != null)
				found = found.OrderByDescending(r => r.ContainsKey(order) ? r[order] : null, Comparer<object>.Create(NCMBServer.Compare));
			// The error passed here is always null, so a caller's failure branch never runs,
			// whereas the real SDK passes an NCMBException when a request fails.
			callback(found.Take(Limit).Select(r => (T)NCMBObject.From(className, r)).ToList(), null);
		}

		public void CountAsync(NCMBCountCallback callback)
		{
			callback(Matching().Count(), null);
		}

		List<Dictionary<string, object>> Matching()
		{
			return NCMBServer.Records(NCMBServer.Load(), className).Where(r => conditions.All(c => c(r))).ToList();
		}
	}

	// The server's side: the JSON file.
	static class NCMBServer
	{
		static string FilePath()
		{
			string path = Environment.GetEnvironmentVariable("ZZW_NCMB_FILE");
			if (string.IsNullOrEmpty(path))
				path = Path.Combine(Application.persistentDataPath, "..", "ncmb_server.json");
			return Path.GetFullPath(path);
		}

		internal static Dictionary<string, List<Dictionary<string, object>>> Load()
		{
			var data = new Dictionary<string, List<Dictionary<string, object>>>();
			string path = FilePath();
			if (!File.Exists(path)) return data;
			var json = JsonSerializer.Deserialize<Dictionary<string, List<Dictionary<string, JsonElement>>>>(File.ReadAllText(path));
			foreach (var c in json)
				data[c.Key] = c.Value.Select(r => r.ToDictionary(f => f.Key, f => Value(f.Value))).ToList();
			return data;
		}

		internal static void Store(Dictionary<string, List<Dictionary<string, object>>> data)
		{
			string path = FilePath();
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonSerializer.Serialize(data, new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
		}

		internal static List<Dictionary<string, object>> Records(Dictionary<string, List<Dictionary<string, object>>> data, string className)
		{
			if (!data.ContainsKey(className)) data[className] = new List<Dictionary<string, object>>();
			return data[className];
		}

		// Numbers come back as long (whole) or double, as the real SDK's JSON reader gives them.
		static object Value(JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Number:
				long l;
				if (e.TryGetInt64(out l)) return l;
				return e.GetDouble();
			case JsonValueKind.String: return e.GetString();
			case JsonValueKind.True: return true;
			case JsonValueKind.False: return false;
			case JsonValueKind.Null: return null;
			default: return e.GetRawText();
			}
		}

		static bool IsNumber(object o)
		{
			return o is int || o is long || o is float || o is double || o is short || o is byte || o is decimal || o is uint || o is ulong;
		}

		// Numbers compare numerically, other values as strings; a missing value is below everything.
		internal static int Compare(object a, object b)
		{
			if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
			return string.CompareOrdinal(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture));
		}
	}
}
