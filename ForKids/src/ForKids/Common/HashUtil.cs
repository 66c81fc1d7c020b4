/*
 * Keeps integer running totals in a Hashtable keyed by string, adding to an existing count or
 * starting a new one.
 */
using System;
using System.Collections;

namespace ForKids.Common {
    public class HashUtil {
        public static void IncHashValue(Hashtable ht, string key, int add) {
            try {
                if (ht.ContainsKey(key)) {
                    // The stored value is unboxed as int, so a non-int value throws and is only
                    // printed by the catch below.
                    ht[key] = (int)ht[key] + add;    // append to existing key
                }
                else {
                    ht[key] = add;     // assign new key
                }
            }
            catch (Exception ex) {
                Console.WriteLine(ex);
            }
        }
    }
}
