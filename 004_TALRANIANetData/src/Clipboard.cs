/*
 * Keeps string values keyed by EnumClipboardName in a list searched linearly, and raises
 * OnClipboardChanged whenever Set stores a value.
 */
using System;
using System.Collections.Generic;

namespace TALRANIA.Net.Data
{
    public class Clipboard
    {

        /// <summary>
        /// namevalue is a struct, so the list indexer hands back a copy; Set updates an entry by
        /// writing a whole new namevalue into the slot.
        /// </summary>
        private struct namevalue
        {
            public EnumClipboardName Name;
            public string Value;

            public namevalue(EnumClipboardName NameA, string ValueA)
            {
                Name = NameA;
                Value = ValueA;
            }
        }
        private System.Collections.Generic.List<namevalue> _list = new List<namevalue>();
        public string Get(EnumClipboardName name)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (name == _list[i].Name)
                {
                    return _list[i].Value;
                }
            }
            // An unset name yields an empty string rather than null, so callers cannot tell it
            // apart from a name set to "".
            return "";
        }

        /// <summary>
        /// Each name is kept at most once: a match is replaced in place, otherwise the pair is
        /// appended; either way subscribers are notified, even if the value is unchanged.
        /// </summary>
        public void Set(EnumClipboardName name, string value)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (name == _list[i].Name)
                {
                    _list[i] = new namevalue(name, value);
                    if (OnClipboardChanged != null) OnClipboardChanged(this, new ClipboardChangeEArgs(name, value));
                    return;
                }
            }
            _list.Add(new namevalue(name, value));
            if (OnClipboardChanged != null) OnClipboardChanged(this, new ClipboardChangeEArgs(name, value));
        }

        /// <summary>
        /// Clear raises no OnClipboardChanged event.
        /// </summary>
        public void Clear()
        {
            _list.Clear();
        }


        public event EventHandler<ClipboardChangeEArgs> OnClipboardChanged;
    }


    public class ClipboardChangeEArgs : EventArgs
    {
        public EnumClipboardName Code;
        public string Value;

        public ClipboardChangeEArgs(EnumClipboardName code, string value)
        {
            Code = code;
            Value = value;
        }
    }


}
