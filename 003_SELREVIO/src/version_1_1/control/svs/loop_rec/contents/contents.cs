/*
 * Defines the XML nodes for loop-recording export contents: scalar values with units, indexed
 * lists of exported paths and date-times, and a recursive tree of post-processes with their
 * parameters. The Create methods build these nodes from ipc.LoopRecControler.ExportInfo and
 * PostProcess objects and return null when the source value is absent, so the element is left out.
 * The post-process and parameter lists are allocated only when a first entry is added.
 * post_processes_t.Convert and post_process_t.Convert work the other way, turning a deserialized
 * tree back into PostProcess objects. Values with a unit are normalised through UnitConvert when
 * read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.control.svs.loop_rec.contents
{
    [Serializable]
    [ThisXmlRoot("length")]
    public class length_t
    {
        [System.Xml.Serialization.XmlText]
        public Int32 text;

        [ThisXmlAttribute]
        public string unit;

        /// <summary>
        /// A null n gives no node; a value is always tagged "msec".
        /// </summary>
        public static length_t Create(Int32? n)
        {
            if (n.HasValue) return new length_t { text = n.Value, unit = "msec" };
            return null;
        }

        /// <summary>
        /// Converts text from its unit to msec with UnitConvert, treating a missing or empty unit
        /// as msec, so a document that omits the unit is read as milliseconds.
        /// </summary>
        public Int32 millisec
        {
            get
            {
                return text.UnitConvert(unit.IsNullOrEmpty() ? "msec" : unit, "msec");
            }
        }
    }

    [Serializable]
    [ThisXmlRoot("rate")]
    public class rate_t
    {
        [System.Xml.Serialization.XmlText]
        public Int32 text;

        [ThisXmlAttribute]
        public string unit;

        public static rate_t Create(Int32? n)
        {
            if (n.HasValue) return new rate_t { text = n.Value, unit = "percent" };
            return null;
        }

        /// <summary>
        /// Same rule as length_t.millisec, with "percent" as both the default unit and the target
        /// unit.
        /// </summary>
        public Int32 percent
        {
            get
            {
                return text.UnitConvert(unit.IsNullOrEmpty() ? "percent" : unit, "percent");
            }
        }
    }

    [Serializable]
    [ThisXmlRoot("progress")]
    public class progress_t
    {
        [System.Xml.Serialization.XmlText]
        public Int32 text;

        [ThisXmlAttribute]
        public string unit;

        public static progress_t Create(Int32? n)
        {
            if (n.HasValue) return new progress_t { text = n.Value, unit = "percent" };
            return null;
        }

        /// <summary>
        /// Identical in behavior to rate_t.percent.
        /// </summary>
        public Int32 percent
        {
            get
            {
                return text.UnitConvert(unit.IsNullOrEmpty() ? "percent" : unit, "percent");
            }
        }
    }

    [Serializable]
    [ThisXmlRoot("count")]
    public class count_t
    {
        [System.Xml.Serialization.XmlText]
        public Int32 text;

        public static count_t Create(Int32? n)
        {
            if (n.HasValue) return new count_t { text = n.Value };
            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("exported_paths")]
    public class exported_paths_t
    {
        [ThisXmlElement]
        public List<exported_path_t> exported_path;

        /// <summary>
        /// Returns null rather than a stub when info or its path list is missing or empty. That
        /// check runs before expand, so an export with no paths never yields an element. A negative
        /// expand gives an empty node, since this type has no href.
        /// </summary>
        public static exported_paths_t Create(string path, Int32 expand, ipc.LoopRecControler.ExportInfo info)
        {
            if (info == null || info.exportedPaths == null || info.exportedPaths.Count == 0) return null;
            if (expand-- < 0) return new exported_paths_t();
            var list = new List<exported_path_t>();
            for (var i = 0; i < info.exportedPaths.Count; ++i)
            {
                // index records the position i in info.exportedPaths, so the original order can be
                // recovered from the attribute.
                var epath = exported_path_t.Create(info.exportedPaths[i], i);
                list.Add(epath);
            }
            return new exported_paths_t { exported_path = list };
        }
    }

    [Serializable]
    [ThisXmlRoot("exported_path")]
    public class exported_path_t
    {
        [ThisXmlAttribute]
        public Int32 index;

        [System.Xml.Serialization.XmlText]
        public string text;

        public static exported_path_t Create(string s, Int32 i)
        {
            if (s == null) return null;
            return new exported_path_t { text = s, index = i };
        }
    }

    [Serializable]
    [ThisXmlRoot("exported_date_times")]
    public class exported_date_times_t
    {
        [ThisXmlElement]
        public List<exported_date_time_t> exported_date_time;

        public static exported_date_times_t Create(string path, Int32 expand, ipc.LoopRecControler.ExportInfo info)
        {
            // Same null, empty and depth rules as exported_paths_t.Create, applied to
            // exportedDateTimes.
            if (info == null || info.exportedDateTimes == null || info.exportedDateTimes.Count == 0) return null;
            if (expand-- < 0) return new exported_date_times_t();
            var list = new List<exported_date_time_t>();
            for (var i = 0; i < info.exportedDateTimes.Count; ++i)
            {
                var edt = exported_date_time_t.Create(info.exportedDateTimes[i], i);
                list.Add(edt);
            }
            return new exported_date_times_t { exported_date_time = list };
        }
    }

    [Serializable]
    [ThisXmlRoot("exported_date_time")]
    public class exported_date_time_t
    {
        [ThisXmlAttribute]
        public Int32 index;

        [System.Xml.Serialization.XmlText]
        public string text;

        public static exported_date_time_t Create(string s, Int32 i)
        {
            if (s == null) return null;
            return new exported_date_time_t { text = s, index = i };
        }
    }

    [Serializable]
    [ThisXmlRoot("post_processes")]
    public class post_processes_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public List<post_process_t> post_process;

        /// <summary>
        /// Returns null when info or postProcesses is null, or when no entry yields a node, so an
        /// empty postProcesses list also gives null. A negative expand gives an href-only stub.
        /// </summary>
        public static post_processes_t Create(string path, Int32 expand, ipc.LoopRecControler.ExportInfo info)
        {
            if (info == null || info.postProcesses == null) return null;
            if (expand-- < 0) return new post_processes_t { href = path };
            var pps = new post_processes_t();
            foreach (var pp0 in info.postProcesses)
            {

                // Each top-level process is built with path + "export/" and the decremented
                // expand; null results are dropped.
                var pp1 = post_process_t.Create(path.AppendIf("export/"), expand, pp0);
                if (pp1 != null)
                {
                    if (pps.post_process == null) pps.post_process = new List<post_process_t>();
                    pps.post_process.Add(pp1);
                }
            }
            if (pps.post_process != null) return pps;
            return null;
        }
        /// <summary>
        /// Reverse of Create: returns null when the list is absent, otherwise one PostProcess per
        /// child, in order.
        /// </summary>
        public List<ipc.LoopRecControler.PostProcess> Convert()
        {
            if (post_process == null) return null;
            var pps = new List<ipc.LoopRecControler.PostProcess>();
            foreach (var child in post_process)
            {
                pps.Add(child.Convert());
            }
            return pps;
        }
    }

    [Serializable]
    [ThisXmlRoot("post_process")]
    public class post_process_t
    {
        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement]
        public type_t type;

        [ThisXmlElement]
        public error_message_t error_message;

        [ThisXmlElement]
        public file_path_t file_path;

        [ThisXmlElement]
        public rate_t rate;

        [ThisXmlElement]
        public progress_t progress;

        [ThisXmlElement]
        public List<param_t> param;

        [ThisXmlElement]
        public List<post_process_t> post_process;

        /// <summary>
        /// A negative expand keeps only state. Otherwise expand is decremented once per level
        /// before recursing, so nesting is depth-limited: Create(p, 1, root) builds root and its
        /// children fully, and the grandchildren get -1 and carry only state.
        /// </summary>
        public static post_process_t Create(string path, Int32 expand, ipc.LoopRecControler.PostProcess postProcess)
        {
            if (postProcess == null) return null;
            if (expand-- < 0) return new post_process_t { state = postProcess.state };
            var pp = new post_process_t
            {
                state = postProcess.state,
                type = type_t.Create(postProcess.type),
                error_message = error_message_t.Create(postProcess.errorMessage),
                file_path = file_path_t.Create(postProcess.fileTemp, postProcess.filePath),
                rate = rate_t.Create(postProcess.rate),
                progress = progress_t.Create(postProcess.progress),
            };

            // A param whose name is null or empty is dropped by param_t.Create; the list is
            // created on first use, so if every param is dropped, param stays null.
            if (postProcess.param != null)
                foreach (var param in postProcess.param)
                {
                    var p = param_t.Create(param);
                    if (p != null)
                    {
                        if (pp.param == null) pp.param = new List<param_t>();
                        pp.param.Add(p);
                    }
                }

            if (postProcess.children != null)
                foreach (var child in postProcess.children)
                {
                    var ch = post_process_t.Create(path.AppendIf("post_process/"), expand, child);
                    if (ch != null)
                    {
                        if (pp.post_process == null) pp.post_process = new List<post_process_t>();
                        pp.post_process.Add(ch);
                    }
                }
            return pp;
        }

        /// <summary>
        /// Maps back only type, file path, temporary path and rate; rate is read through percent,
        /// so a value given in another unit is converted. state, error_message and progress are not
        /// copied.
        /// </summary>
        public ipc.LoopRecControler.PostProcess Convert()
        {
            var pp = new ipc.LoopRecControler.PostProcess
            {
                type = type == null ? null : type.text,
                filePath = file_path == null ? null : file_path.text,
                fileTemp = file_path == null ? null : file_path.temporary,
                rate = rate == null ? (Int32?)null : rate.percent
            };

            if (param != null)
                foreach (var p0 in param)
                {
                    var p1 = new ipc.LoopRecControler.PostProcess.Param { name = p0.name, value = p0.value };
                    if (p1 != null)
                    {
                        if (pp.param == null) pp.param = new List<ipc.LoopRecControler.PostProcess.Param>();
                        pp.param.Add(p1);
                    }
                }

            // Children are converted recursively, keeping their order.
            if (post_process != null)
                foreach (var child in post_process)
                {
                    var ppc = child.Convert();
                    if (ppc != null)
                    {
                        if (pp.children == null) pp.children = new List<ipc.LoopRecControler.PostProcess>();
                        pp.children.Add(ppc);
                    }
                }
            return pp;
        }
    }

    [Serializable]
    [ThisXmlRoot("type")]
    public class type_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static type_t Create(string s)
        {
            if (s != null) return new type_t { text = s };
            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("error_message")]
    public class error_message_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static error_message_t Create(string s)
        {
            if (s != null) return new error_message_t { text = s };
            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("param")]
    public class param_t
    {
        /// <summary>
        /// Uses the plain XmlAttribute rather than ThisXmlAttribute, so name and value are written
        /// without this namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string name;

        [System.Xml.Serialization.XmlAttribute]
        public string value;

        public static param_t Create(ipc.LoopRecControler.PostProcess.Param param)
        {
            // A param without a name is dropped entirely, even when it has a value.
            if (param == null || param.name.IsNullOrEmpty()) return null;
            return new param_t { name = param.name, value = param.value };
        }
    }
}
