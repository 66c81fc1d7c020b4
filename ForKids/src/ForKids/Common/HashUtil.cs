using System;
using System.Collections;

namespace ForKids.Common {
    public class HashUtil {
        public static void IncHashValue(Hashtable ht, string key, int add) {
            try {
                int temp = 0;
                if (ht.ContainsKey(key)) {
                    temp = (int)ht[key] + add;
                    ht[key] = temp;    // append to existing key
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
