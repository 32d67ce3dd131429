/*
 * Thin extension wrappers that send Hashtable and string-dictionary encoding, and decoding into an
 * ArrayList or Hashtable, through jsonEncode and jsonDecode.
 */
using System.Collections;
using System.Collections.Generic;

namespace QuadeNo {
	public static class MiniJsonExtensions {
		public static string toJson(this Hashtable obj) {
            return obj.jsonEncode();
        }

        public static string toJson(this Dictionary<string, string> obj) {
            return obj.jsonEncode();
        }

        public static ArrayList arrayListFromJson(this string json) {
			// The as cast yields null when the decoded value is not of the requested type.
			return json.jsonDecode() as ArrayList;
        }

        public static Hashtable hashtableFromJson(this string json) {
			return json.jsonDecode() as Hashtable;
        }
    }
}
