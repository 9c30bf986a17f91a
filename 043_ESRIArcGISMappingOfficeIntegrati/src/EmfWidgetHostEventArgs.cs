/*
 * Carries a named event with an array of argument strings, and can merge those strings, each
 * parsed as a JSON object of string values, into one dictionary.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Event args object that carries a widget host event name and its serialized arguments.
    /// </summary>
    public class EmfWidgetHostEventArgs : EventArgs
    {
        public EmfWidgetHostEventArgs(string name, string[] args)
        {
            Name = name;
            Args = args;
        }

        public Dictionary<string, string> ArgsDictionary
        {
            get
            {
                // Returns null rather than an empty dictionary when there are no arguments; the
                // result is rebuilt on every read.
                if (Args == null || Args.Length == 0)
                {
                    return null;
                }
                // Build a generic string dictionary from the parsed string dictionaries.
                var ad = new Dictionary<string, string>();
                var ser = new JavaScriptSerializer();
                foreach (var s in Args)
                {
                    var d = (Dictionary<string, string>)ser.Deserialize(s, typeof(Dictionary<string, string>));
                    if (d != null && d.Count > 0)
                    {
                        foreach (var item in d)
                        {
                            // Keys are merged across all strings, so a key repeated in two strings
                            // makes Add throw; {"a":"1"} and {"b":"2"} give a=1, b=2.
                            ad.Add(item.Key, item.Value);
                        }
                    }
                }
                return ad;
            }
        }

        public string Name { get; private set; }
        public string[] Args { get; private set; }
    }
}
