/*
 * Tracks a set of keys in a list. Add skips keys already present, Remove drops one, and Contains
 * is true only when every given key is present, including when no keys are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ICV_400
{
    public class KeyManager
    {
        List<Keys> list = new List<Keys>();
        public void Add(Keys key)
        {
            if (!list.Contains(key))
            {
                list.Add(key);
            }
        }
        public void Remove(Keys k)
        {
            list.Remove(k);
        }
        public bool Contains(params Keys[] keyList)
        {
            foreach (var key in keyList)
            {
                if (!list.Contains(key)) return false;
            }
            return true;
        }
    }
}
