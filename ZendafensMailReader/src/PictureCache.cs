using System;
using System.Collections;
using System.Drawing;
using System.IO;
using Zendafen.Common;

namespace Zendafen.sMailReader
{
    /// <summary>
    /// Keeps the users' pictures in memory, so each one is fetched from the sMail service once.
    /// </summary>
    public class PictureCache
    {
        private static PictureCache _cache;
        private Hashtable _pictures = new Hashtable();

        public static PictureCache getInstance()
        {
            if (_cache == null)
            {
                _cache = new PictureCache();
            }
            return _cache;
        }

        /// <summary>
        /// returns the user's picture, or null when the user has none
        /// </summary>
        public Image GetUserPic(String acctid, String userid)
        {
            String key = acctid + ":" + userid;
            if (!_pictures.ContainsKey(key))
            {
                ReaderState state = ReaderState.getInstance();
                byte[] bytes = sMailConnector.getWS().GetUserPic(state.ReaderID,
                    MWCrypto.GetCryptString(state.ReaderID, state.Secret), acctid, userid);
                _pictures[key] = (bytes == null || bytes.Length == 0) ? null : Image.FromStream(new MemoryStream(bytes));
            }
            return (Image)_pictures[key];
        }
    }
}
