/*
 * Keeps one XML settings file as an in-memory XmlDocument under a single root element and maps
 * several kinds of data onto it: generic section and key values as child elements, monitor targets
 * with encrypted credentials as attributes of target elements, excluded target names, and three
 * shapes of playback preset stored as preset elements. A constructor resolves the path, writes a
 * file holding only an empty root element when none exists, and loads it. Every other member reads
 * or edits the shared document and saves it to the shared path. Most editing methods save at once
 * and many then reload from disk, while SetValue with isSave false leaves changes in memory until
 * SaveDocument or another saving call writes them. Lookups by name build XPath expressions through
 * ToXPathLiteral so that quotes inside a name cannot break the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml;
using System.IO;
using System.Net;


namespace StatusMonitor.Util
{
    /// <summary>
    /// XMLファイル操作用クラス
    /// </summary>
    public class XmlConf
    {
        /// <summary>
        /// The single document that every method reads and edits; it holds whatever was last loaded
        /// or built in memory, and reaches the file only when a method calls Save.
        /// </summary>
        private XmlDocument xmlDocument = new XmlDocument();

        /// <summary>
        /// Full path of the backing file, set once by a constructor and used by every Save and Load
        /// and by DeleteConfFile.
        /// </summary>
        private string filePath = string.Empty;

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="projectName">プロジェクト名</param>
        /// <param name="fileNameWithoutExtention">ファイル名(拡張子抜き)</param>
        public XmlConf(string projectName, string fileNameWithoutExtention)
        {
            // The path is built from the roaming application-data folder, a fixed subfolder, the
            // project name, and the file name plus .xml; for project Mon and file conf it ends in
            // \Mon\conf.xml.
            filePath += System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            filePath += "\\VELROTOR";
            filePath += "\\" + projectName;
            filePath += "\\" + fileNameWithoutExtention + ".xml";

            // A missing file is first written as an XML declaration with an empty root element, so
            // the Load below has a document element to work with.
            if (!File.Exists(filePath))
                CreateConfFile(filePath);

            // A load failure is only logged with its message; the object is still constructed,
            // holding an empty document with no root element.
            try
            {
                xmlDocument.Load(filePath);
            }
            catch (System.Exception ex)
            {
                App.logger.instance.ErrorFormat("Cannot get xmlConf file handle : {0}", ex.Message);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileFullPath">XMLファイルフルパス</param>
        public XmlConf(string fileFullPath)
        {
            // Unlike the other constructor, the path is used exactly as given, with no folder or
            // extension added.
            filePath = fileFullPath;

            // Same create-then-load sequence as the other constructor, including logging instead
            // of throwing when Load fails.
            if (!File.Exists(filePath))
                CreateConfFile(filePath);

            try
            {
                xmlDocument.Load(filePath);
            }
            catch (System.Exception ex)
            {
                App.logger.instance.ErrorFormat("Cannot get xmlConf file handle : {0}", ex.Message);
            }
        }

        /// <summary>
        /// セクションの存在を確認
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <returns>true : 存在 , false : 不存在</returns>
        public bool isExistSection(string sectionName)
        {
            // Scans only the direct children of whatever the document element is, comparing names
            // exactly and case-sensitively; deeper elements with the same name do not count.
            XmlNodeList nodeList = xmlDocument.DocumentElement.ChildNodes;

            for (int i = 0; i < nodeList.Count; i++)
            {

                if (nodeList[i].Name == sectionName)
                    return true;
            }

            // Reached when no child matched, including when the root has no children at all.
            return false;
        }

        /// <summary>
        /// セクションの名前のリストを取得
        /// </summary>
        /// <returns>セクションの名前のリスト</returns>
        public List<string> GetSectionsNameList()
        {

            // ChildNodes includes every node kind under the root, so a comment there would be
            // listed under the name #comment alongside the element names.
            XmlNodeList nodeList = xmlDocument.DocumentElement.ChildNodes;

            // An empty root yields null rather than an empty list, so callers must check for null
            // before iterating.
            if (nodeList.Count == 0)
                return null;

            // The capacity is preset to the node count because exactly one name is added per
            // child.
            List<string> sectionNamaList = new List<string>(nodeList.Count);

            for (int cnt = 0; cnt < nodeList.Count; cnt++)
            {
                // Duplicate element names are kept, once per occurrence, in document order.
                sectionNamaList.Add(nodeList[cnt].Name);
            }


            return sectionNamaList;
        }

        /// <summary>
        /// セクションを取得
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <returns>Dictionary型で取得.</returns>
        public Dictionary<string, string> GetSection(string sectionName)
        {
            // Unlike isExistSection, the section is found through an XPath starting at an element
            // literally named root, which is the element CreateConfFile writes.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            XmlNode node = xmlDocument.SelectSingleNode("/root/" + sectionName);
            // A missing section gives null, while a section with no children gives an empty
            // dictionary.
            if (node != null)
            {
                foreach (XmlNode childnode in node.ChildNodes)
                {
                    // Each direct child becomes one entry keyed by its name with its full text;
                    // Dictionary.Add throws if two children share a name, so such a section cannot
                    // be read this way.
                    dic.Add(childnode.Name, childnode.InnerText);
                }
                return dic;
            }
            else
                return null;

        }

        /// <summary>
        /// セクションをセットする
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="sectionData">セクションデータ</param>
        public void SetSection(string sectionName, Dictionary<string, string> sectionData)
        {
            // Only creates new sections: if one with this name already exists under root, the
            // method returns without merging the data and without saving.
            XmlNode node = xmlDocument.SelectSingleNode("/root/" + sectionName);
            XmlElement xe;

            if (node != null)
                return;


            if (node == null)
            {
                // The new section element is appended as the last child of the root element, and
                // each dictionary entry becomes one child element holding a text node, in the
                // dictionary's enumeration order.
                xe = xmlDocument.CreateElement(sectionName);
                node = xmlDocument.DocumentElement.AppendChild(xe);
                foreach (KeyValuePair<string, string> elem in sectionData)
                {
                    // Entry keys become element names, so each key must be a valid XML name or
                    // CreateElement throws.
                    xe = xmlDocument.CreateElement(elem.Key);
                    XmlText xt = xmlDocument.CreateTextNode(elem.Value);
                    XmlNode texts = node.AppendChild(xe);
                    texts.AppendChild(xt);
                }
            }

            // Saving writes the whole document to the file, and the Load after it rebuilds the
            // in-memory tree from that file, so node objects taken before this call no longer
            // belong to the document.
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }

        /// <summary>
        /// セクション削除
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        public void DeleteSection(string sectionName)
        {
            // Removes the first matching section with all its keys; when none exists, nothing is
            // removed and the file is not rewritten.
            XmlNode node = xmlDocument.SelectSingleNode("/root/" + sectionName);
            if (node == null) return;
            // RemoveChild is called on the document element, which is the section's parent because
            // the XPath selected a direct child of root.
            xmlDocument.DocumentElement.RemoveChild(node);
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }

        /// <summary>
        /// Value of the key, or null when the section or key is absent.
        /// </summary>
        public string GetValue(string sectionName, string keyName)
        {
            // Delegates with a null default, so absence shows up as null instead of a fallback
            // value.
            return GetValue(sectionName, keyName, null);
        }

        /// <summary>
        /// 値を取得
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="defaultValue">値が不在の場合の設定する値</param>
        /// <returns>キーに対応する値</returns>
        public string GetValue(string sectionName, string keyName, String defaultValue)
        {
            XmlNode node = null;
            // The section is looked up under root, then the key as a relative XPath from the
            // section, which selects its first direct child element with that name.
            node = xmlDocument.SelectSingleNode("/root/" + sectionName);
            if (node != null)
            {
                XmlNode childnode = node.SelectSingleNode(keyName);
                if (childnode != null)
                {
                    // InnerText joins all text below the key element, so a key holding nested
                    // elements returns their text run together.
                    return childnode.InnerText;
                }
            }
            // Returned both when the section is missing and when the key is missing; an existing
            // key with empty text returns an empty string, not the default.
            return defaultValue;
        }

        /// <summary>
        /// 値をセット
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="value">プロパティ値</param>
        public void SetValue(string sectionName, string keyName, string value)
        {
            // Always saves and reloads after the change, through the four-argument overload.
            SetValue(sectionName, keyName, value, true);
        }

        /// <summary>
        /// 値をセット
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        /// <param name="value">プロパティ値</param>
        /// <param name="isSave">true : Save, false : No Save</param>
        public void SetValue(string sectionName, string keyName, string value, bool isSave)
        {

            // One lookup serves both branches: a null value deletes the key, any other value
            // creates or overwrites it.
            XmlNode node = xmlDocument.SelectSingleNode("/root/" + sectionName);

            // Null means delete; if the section or the key is missing, nothing happens and the
            // file is not touched, whatever isSave says.
            if (value == null)
            {
                if (node != null)
                {
                    XmlNode childnode = node.SelectSingleNode(keyName);

                    if (childnode != null)
                    {
                        try
                        {
                            // A removal error is shown in a message box rather than thrown, and
                            // the save and reload still run.
                            node.RemoveChild(childnode);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // This branch saves and reloads even when isSave is false.
                        xmlDocument.Save(filePath);
                        xmlDocument.Load(filePath);
                    }
                }
            }
            else
            {
                try
                {
                    // A missing section is created together with its first key in one chained
                    // append, so section, key and text node appear under root at once.
                    if (node == null)
                    {
                        // Section and key names become element names, so they must be valid XML
                        // names; otherwise CreateElement throws and the catch below logs it.
                        XmlElement el = xmlDocument.CreateElement(sectionName);
                        XmlElement xe = xmlDocument.CreateElement(keyName);
                        XmlText xt = xmlDocument.CreateTextNode(value);
                        // AppendChild returns the node it appended, which lets the chain run from
                        // root to section to key to text.
                        xmlDocument.DocumentElement.AppendChild(el).AppendChild(xe).AppendChild(xt);
                    }
                    else
                    {
                        // The element indexer returns the first child element with this name, the
                        // same element GetValue reads back.
                        XmlElement xe = node[keyName];
                        if (xe == null)
                        {
                            // A key not yet present is appended as the last child of its section.
                            xe = xmlDocument.CreateElement(keyName);
                            XmlText xt = xmlDocument.CreateTextNode(value);
                            node.AppendChild(xe).AppendChild(xt);
                        }
                        else
                        {
                            // Setting InnerText replaces all existing content of the key,
                            // including any nested elements, with a single text node.
                            xe.InnerText = value;
                        }
                    }
                    // With isSave false the change lives only in memory; it reaches the file on
                    // the next SaveDocument call or any other method that saves.
                    if (isSave)
                    {
                        xmlDocument.Save(filePath);
                        xmlDocument.Load(filePath);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is logged together with the section, key and value and then
                    // swallowed, so the caller gets no signal that the value was not stored.
                    App.logger.instance.ErrorFormat("SetValue : sec={0} key={1} val={2} err={3}", sectionName, keyName, value, ex.Message);
                }
            }
        }

        /// <summary>
        /// XmlDocumnetを保存する
        /// </summary>
        public void SaveDocument()
        {
            // Pairs with SetValue called with isSave false: writes all pending in-memory changes,
            // then reloads the file.
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }

        /// <summary>
        /// 値を削除
        /// </summary>
        /// <param name="sectionName">セクション名</param>
        /// <param name="keyName">キー名</param>
        public void DeleteValue(string sectionName, string keyName)
        {
            // Works like the null-value branch of SetValue, but the file is saved and reloaded
            // whether or not a section or key was found.
            XmlNode node = xmlDocument.SelectSingleNode("/root/" + sectionName);
            if (node != null)
            {
                XmlNode childNode = node.SelectSingleNode(keyName);
                if (childNode != null)
                {
                    try
                    {
                        node.RemoveChild(childNode);
                    }
                    catch (Exception ex)
                    {
                        // A removal error is shown in a message box instead of being thrown.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }

        /// <summary>
        /// 文字列をXPathのリテラルに変換する
        /// </summary>
        /// <param name="value">変換する文字列</param>
        /// <returns>XPathリテラル</returns>
        private static string ToXPathLiteral(string value)
        {
            // Turns a name into a quoted XPath string literal; XPath 1.0 has no escape character,
            // so the quote style is chosen from the content. Null becomes the empty literal.
            if (value == null) return "''";
            // No apostrophe in the text: wrap it in apostrophes, so abc becomes 'abc'.
            if (!value.Contains("'")) return "'" + value + "'";
            // An apostrophe but no double quote: wrap in double quotes, so it's becomes "it's".
            if (!value.Contains("\"")) return "\"" + value + "\"";
            // Both quote kinds: split at each apostrophe and rejoin with concat, inserting the
            // apostrophe as a double-quoted literal; a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        #region ManualTarget
        /// <summary>
        /// 手動で登録されたターゲットを追加
        /// </summary>
        /// <param name="targetInfo">登録するターゲットの情報</param>
        public void AddManualTarget(TargetInfo targetInfo)
        {

            // The ManualTargets container is created under root on first use, so the lookup below
            // always finds a node.
            if (xmlDocument.SelectSingleNode("/root/ManualTargets") == null)
            {
                XmlNode rootNode = xmlDocument.SelectSingleNode("/root");
                XmlElement manualNode = xmlDocument.CreateElement("ManualTargets");
                rootNode.AppendChild(manualNode);
            }

            // Looked up again after the possible append, so one path covers both an existing and a
            // newly created container.
            XmlNode _node = xmlDocument.SelectSingleNode("/root/ManualTargets");
            // Each target is one target element whose data is stored entirely as attributes;
            // nothing checks for an existing target with the same name, so duplicates can be
            // added.
            XmlElement targetElem = xmlDocument.CreateElement("target");

            targetElem.SetAttribute("ip_address", targetInfo.IpAddress);
            targetElem.SetAttribute("name", targetInfo.Name);
            targetElem.SetAttribute("product_id", targetInfo.Product);
            targetElem.SetAttribute("description", targetInfo.HostDescription);
            // The CUID value is stored under the mac_address attribute, and the getters read it
            // back from there.
            targetElem.SetAttribute("mac_address", targetInfo.CUID);
            // Username and password are joined with ':' and encrypted together into the single
            // Account attribute. Reading splits at the first ':', so only the username may not
            // contain that character.
            string key = targetInfo.Username + ":" + targetInfo.Password;
            // Only the encrypted form is written as an attribute; the plain username and password
            // are not stored separately.
            key = Rijndael.EncryptString(key);
            targetElem.SetAttribute("Account", key);
            // Booleans are stored as lowercase true or false, and the getters compare against
            // exactly that text.
            targetElem.SetAttribute("IsNotExclusive", targetInfo.IsNotExclusive ? "true" : "false");
            // WanFlag is derived from CUID rather than copied from the target: a non-empty CUID
            // stores true, a null or empty one stores false.
            targetElem.SetAttribute("WanFlag", !string.IsNullOrEmpty(targetInfo.CUID) ? "true" : "false");
            _node.AppendChild(targetElem);

            // Saved and reloaded after every single add, so adding N targets rewrites the file N
            // times.
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }
        /// <summary>
        /// ステータスモニタで登録したモニタポイントをすべて上書きする。
        /// </summary>
        /// <param name="targetList">登録されたすべてのモニタポイント</param>
        public void SaveAllManualTarget(List<TargetInfo> targetList)
        {
            // Replaces the stored list wholesale: the container is ensured, emptied, and refilled
            // from targetList in list order.
            if (xmlDocument.SelectSingleNode("/root/ManualTargets") == null)
            {
                XmlNode rootNode = xmlDocument.SelectSingleNode("/root");
                XmlElement manualNode = xmlDocument.CreateElement("ManualTargets");
                rootNode.AppendChild(manualNode);
            }
            XmlElement _node = (XmlElement)xmlDocument.SelectSingleNode("/root/ManualTargets");
            // RemoveAll drops the container's attributes as well as its children, but only in
            // memory, so the cleared document is saved at once. Each AddManualTarget call below
            // also saves the file.
            _node.RemoveAll();
            xmlDocument.Save(filePath);

            // An empty list leaves an empty ManualTargets element in the file; N targets write the
            // file N + 1 times in total.
            foreach (TargetInfo targetInfo in targetList)
            {
                AddManualTarget(targetInfo);
            }
        }
        /// <summary>
        /// ステータスモニタで登録されたターゲットを取得する。
        /// </summary>
        /// <param name="name">対象のターゲット名</param>
        /// <returns>登録されている対象のターゲット情報。</returns>
        public TargetInfo GetManualTarget(string name)
        {
            // The name is matched exactly against the name attribute; with duplicates, the first
            // target in document order wins.
            string xpath = string.Format("/root/ManualTargets/target[@name={0}]", ToXPathLiteral(name));
            XmlElement xmlElem = (XmlElement)xmlDocument.SelectSingleNode(xpath);
            // Attributes absent from the element read as empty strings, since GetAttribute returns
            // an empty string for a missing attribute.
            TargetInfo target = new TargetInfo();
            target.IpAddress = xmlElem.GetAttribute("ip_address");
            target.Name = xmlElem.GetAttribute("name");
            target.Product = xmlElem.GetAttribute("product_id");
            target.HostDescription = xmlElem.GetAttribute("description");
            target.CUID = xmlElem.GetAttribute("mac_address");
            // The account is stored as one encrypted "username:password" string and is split at
            // the first ':'. Text without ':' gives one part, and the whole target is rejected:
            // this method returns null, and GetAllManualTargets skips it.
            string[] splitStr = Rijndael.DecryptString(xmlElem.GetAttribute("Account").Trim()).Split(new char[] { ':' }, 2);
            if (splitStr != null && splitStr.Length == 2)
            {
                // With Split limited to two parts, decrypted text op:pa:ss yields username op and
                // password pa:ss.
                target.Username = splitStr[0];
                target.Password = splitStr[1];
            }
            else
            {
                return null;
            }
            // Only the exact text true sets a flag; anything else, including an absent attribute,
            // reads as false.
            target.IsNotExclusive = xmlElem.GetAttribute("IsNotExclusive") == "true";
            // The stored WanFlag is read back as written and is not recomputed from CUID here.
            target.WanFlag = xmlElem.GetAttribute("WanFlag") == "true";
            return target;
        }
        /// <summary>
        /// ステータスモニタで登録したモニタポイントをすべて取得する。
        /// </summary>
        /// <returns>モニタポイントのリスト</returns>
        public List<TargetInfo> GetAllManualTargets()
        {
            // Always returns a list, which is empty when the container or its targets are absent.
            List<TargetInfo> targetList = new List<TargetInfo>();

            // Targets whose account text holds no ':' to split at are skipped rather than returned
            // with empty credentials.
            XmlNodeList xmlNodelist = xmlDocument.SelectNodes("/root/ManualTargets/target");
            // SelectNodes returns matches in document order, so the list keeps the order in which
            // the targets were saved.
            foreach (XmlNode xmlNode in xmlNodelist)
            {
                XmlElement xmlElem = (XmlElement)xmlNode;
                TargetInfo target = new TargetInfo();
                target.IpAddress = xmlElem.GetAttribute("ip_address");
                try
                {
                    // The address is only checked: the parse result is discarded, and a failure is
                    // logged at info level while the target is still kept.
                    IPAddress.Parse(target.IpAddress);
                }
                catch (Exception ex)
                {
                    App.logger.instance.InfoFormat("Parse error : Manual target ipaddress : {0} : {1}", target.IpAddress, ex.Message);
                }
                target.Name = xmlElem.GetAttribute("name");
                target.Product = xmlElem.GetAttribute("product_id");
                target.HostDescription = xmlElem.GetAttribute("description");
                target.CUID = xmlElem.GetAttribute("mac_address");
                // Same account decoding as GetManualTarget, with the two-part split at the first
                // ':'.
                string[] splitStr = Rijndael.DecryptString(xmlElem.GetAttribute("Account").Trim()).Split(new char[] { ':' }, 2) ;
                if (splitStr != null && splitStr.Length == 2)
                {
                    target.Username = splitStr[0];
                    target.Password = splitStr[1];
                }
                else
                {
                    continue;
                }
                target.IsNotExclusive = xmlElem.GetAttribute("IsNotExclusive") == "true";
                target.WanFlag = xmlElem.GetAttribute("WanFlag") == "true";
                targetList.Add(target);

            }
            return targetList;
        }
        #endregion
        #region DCM
        /// <summary>
        /// 手動で登録されたDCMターゲットを追加
        /// </summary>
        /// <param name="targetInfo">登録するDCMターゲットの情報</param>
        public void AddDcmTarget(TargetInfo targetInfo)
        {

            // Mirrors AddManualTarget but writes into a separate DcmTargets container under root,
            // so the two lists are stored apart.
            if (xmlDocument.SelectSingleNode("/root/DcmTargets") == null)
            {
                XmlNode rootNode = xmlDocument.SelectSingleNode("/root");
                XmlElement dcmNode = xmlDocument.CreateElement("DcmTargets");
                rootNode.AppendChild(dcmNode);
            }

            XmlNode _node = xmlDocument.SelectSingleNode("/root/DcmTargets");
            XmlElement targetElem = xmlDocument.CreateElement("target");

            targetElem.SetAttribute("ip_address", targetInfo.IpAddress);
            targetElem.SetAttribute("name", targetInfo.Name);
            targetElem.SetAttribute("product_id", targetInfo.Product);
            targetElem.SetAttribute("description", targetInfo.HostDescription);
            targetElem.SetAttribute("mac_address", targetInfo.CUID);
            // Stored the same way as for manual targets: username and password joined with ':' and
            // encrypted as one attribute.
            string key = targetInfo.Username + ":" + targetInfo.Password;
            key = Rijndael.EncryptString(key);
            targetElem.SetAttribute("Account", key);
            targetElem.SetAttribute("IsNotExclusive", targetInfo.IsNotExclusive ? "true" : "false");
            // As for manual targets, WanFlag comes from whether CUID is non-empty.
            targetElem.SetAttribute("WanFlag", !string.IsNullOrEmpty(targetInfo.CUID) ? "true" : "false");
            _node.AppendChild(targetElem);

            // Saved and reloaded after each add.
            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }
        /// <summary>
        /// ステータスモニタで登録したモニタポイントをすべて上書きする。
        /// </summary>
        /// <param name="targetList">登録されたすべてのモニタポイント</param>
        public void SaveAllDcmTarget(List<TargetInfo> targetList)
        {
            // Replaces the whole DCM list in the order of targetList; an empty list leaves an
            // empty DcmTargets element.
            if (xmlDocument.SelectSingleNode("/root/DcmTargets") == null)
            {
                XmlNode rootNode = xmlDocument.SelectSingleNode("/root");
                XmlElement dcmNode = xmlDocument.CreateElement("DcmTargets");
                rootNode.AppendChild(dcmNode);
            }
            XmlElement _node = (XmlElement)xmlDocument.SelectSingleNode("/root/DcmTargets");
            // Same pattern as for manual targets: this clears the container in memory, and each
            // AddDcmTarget call saves the file. The cleared document is saved here as well.
            _node.RemoveAll();
            xmlDocument.Save(filePath);

            foreach (TargetInfo targetInfo in targetList)
            {
                AddDcmTarget(targetInfo);
            }
        }
        /// <summary>
        /// ステータスモニタで登録されたDCMターゲットを取得する。
        /// </summary>
        /// <param name="name">対象のDCMターゲット名</param>
        /// <returns>登録されている対象のDCMターゲット情報。</returns>
        public TargetInfo GetDcmTarget(string name)
        {
            // Looks up the first DCM target whose name attribute equals name exactly, quoted
            // through ToXPathLiteral.
            string xpath = string.Format("/root/DcmTargets/target[@name={0}]", ToXPathLiteral(name));
            XmlElement xmlElem = (XmlElement)xmlDocument.SelectSingleNode(xpath);
            TargetInfo target = new TargetInfo();
            target.IpAddress = xmlElem.GetAttribute("ip_address");
            target.Name = xmlElem.GetAttribute("name");
            target.Product = xmlElem.GetAttribute("product_id");
            target.HostDescription = xmlElem.GetAttribute("description");
            target.CUID = xmlElem.GetAttribute("mac_address");
            // A decrypted account without ':' makes the method return null instead of a target
            // with empty credentials.
            string[] splitStr = Rijndael.DecryptString(xmlElem.GetAttribute("Account").Trim()).Split(new char[] { ':' }, 2);
            if (splitStr != null && splitStr.Length == 2)
            {
                target.Username = splitStr[0];
                target.Password = splitStr[1];
            }
            else
            {
                return null;
            }
            target.IsNotExclusive = xmlElem.GetAttribute("IsNotExclusive") == "true";
            target.WanFlag = xmlElem.GetAttribute("WanFlag") == "true";
            return target;
        }
        /// <summary>
        /// ステータスモニタで登録したモニタポイントをすべて取得する。
        /// </summary>
        /// <returns>モニタポイントのリスト</returns>
        public List<TargetInfo> GetAllDcmTargets()
        {
            // Always returns a list; it is empty when no DCM targets are stored.
            List<TargetInfo> targetList = new List<TargetInfo>();

            XmlNodeList xmlNodelist = xmlDocument.SelectNodes("/root/DcmTargets/target");
            foreach (XmlNode xmlNode in xmlNodelist)
            {
                XmlElement xmlElem = (XmlElement)xmlNode;
                TargetInfo target = new TargetInfo();
                target.IpAddress = xmlElem.GetAttribute("ip_address");
                try
                {
                    // Unlike GetAllManualTargets, an address that IPAddress.Parse rejects drops
                    // the target from the result after the info log.
                    IPAddress.Parse(target.IpAddress);
                }
                catch (Exception ex)
                {
                    App.logger.instance.InfoFormat("Parse error : DCM target ipaddress : {0} : {1}", target.IpAddress, ex.Message);
                    continue;
                }
                target.Name = xmlElem.GetAttribute("name");
                target.Product = xmlElem.GetAttribute("product_id");
                target.HostDescription = xmlElem.GetAttribute("description");
                target.CUID = xmlElem.GetAttribute("mac_address");
                // Credentials, flags and the list entry are set only when the account holds a
                // ':' to split at; otherwise the target is dropped.
                string[] splitStr = Rijndael.DecryptString(xmlElem.GetAttribute("Account").Trim()).Split(new char[] { ':' }, 2);
                if (splitStr != null && splitStr.Length == 2)
                {
                    target.Username = splitStr[0];
                    target.Password = splitStr[1];
                    target.IsNotExclusive = xmlElem.GetAttribute("IsNotExclusive") == "true";
                    target.WanFlag = xmlElem.GetAttribute("WanFlag") == "true";
                    targetList.Add(target);
                }
            }
            return targetList;
        }
        #endregion
        #region ExclusionTarget
        /// <summary>
        /// 無視するターゲットを追加
        /// </summary>
        /// <param name="name"></param>
        public void AddExclusionTarget(string name)
        {
            // Records a name to ignore as a target element under ExclusionTargets, creating the
            // container under root on first use; no duplicate check is made, so the same name can
            // appear more than once.
            if (xmlDocument.SelectSingleNode("/root/ExclusionTargets") == null)
            {
                XmlNode rootNode = xmlDocument.SelectSingleNode("/root");
                XmlElement exclusionNode = xmlDocument.CreateElement("ExclusionTargets");
                rootNode.AppendChild(exclusionNode);
            }

            XmlNode _node = xmlDocument.SelectSingleNode("/root/ExclusionTargets");
            XmlElement targetElem = xmlDocument.CreateElement("target");

            targetElem.SetAttribute("name", name);
            _node.AppendChild(targetElem);

            // Saved without reloading, so the in-memory nodes remain the ones just built.
            xmlDocument.Save(filePath);
        }
        /// <summary>
        /// 無視するターゲットを削除
        /// </summary>
        /// <param name="name"></param>
        public void DeleteExclusionTarget(string name)
        {
            // Removes only the first target element whose name matches; if the name was added more
            // than once, the others remain and IsExistExclusionTarget still reports true.
            XmlNode node = xmlDocument.SelectSingleNode("/root/ExclusionTargets");
            if (node != null)
            {
                // The XPath is relative to the container node, selecting its target children by
                // exact name.
                XmlNode childNode = node.SelectSingleNode(string.Format("target[@name={0}]", ToXPathLiteral(name)));
                if (childNode != null)
                {
                    try
                    {
                        node.RemoveChild(childNode);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // The file is rewritten even when nothing was removed.
            xmlDocument.Save(filePath);
        }
        /// <summary>
        /// 無視するターゲットの存在確認
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IsExistExclusionTarget(string name)
        {
            // Checks for any target element with exactly this name under ExclusionTargets; a
            // missing container simply matches nothing.
            string xPath = string.Format("/root/ExclusionTargets/target[@name={0}]", ToXPathLiteral(name));
            try
            {
                return xmlDocument.SelectSingleNode(xPath) != null;
            }
            catch
            {
                // Any exception during selection reports false instead of propagating.
                return false;
            }
        }
        #endregion
        #region InterruptPlayback_Preset

        #region preset_all
        /// <summary>
        /// 割り込み再生プリセットを追加
        /// </summary>
        /// <param name="preset">追加するプリセット</param>
        public void AddInterruptPlaybackPresetAll(InterruptPlayback_ViewModel preset)
        {
            // Each preset is a preset element appended directly under root, holding every field as
            // a string attribute; the name is not checked for duplicates, and lookups by name
            // return the first match.
            XmlNode _node = xmlDocument.SelectSingleNode("/root");

            XmlElement presetElem = xmlDocument.CreateElement("preset");
            // Booleans are written with bool.ToString, giving True or False, which
            // Convert.ToBoolean reads back case-insensitively.
            presetElem.SetAttribute("Name", preset.Name);
            presetElem.SetAttribute("Telop_IsUse", preset.IsUseTelop.ToString());
            presetElem.SetAttribute("Telop_FileIsUse", preset.IsUseTelopFile.ToString());
            presetElem.SetAttribute("Telop_File", preset.Telop_File);
            presetElem.SetAttribute("Telop_Uri", preset.Telop_Uri);
            presetElem.SetAttribute("Telop_X", preset.Telop_X.ToString());
            presetElem.SetAttribute("Telop_Y", preset.Telop_Y.ToString());
            presetElem.SetAttribute("Telop_Width", preset.Telop_Width.ToString());
            presetElem.SetAttribute("Telop_Height", preset.Telop_Height.ToString());
            presetElem.SetAttribute("Telop_Speed", preset.Telop_Speed.ToString());
            presetElem.SetAttribute("Telop_Repeat", preset.Telop_Repeat.ToString());
            // Colors are packed as 0x followed by two uppercase hex digits each for alpha, red,
            // green and blue; A=255, R=16, G=32, B=48 becomes 0xFF102030.
            string hoge1String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Foreground.A), Convert.ToInt32(preset.Telop_Foreground.R), Convert.ToInt32(preset.Telop_Foreground.G), Convert.ToInt32(preset.Telop_Foreground.B));
            string hoge2String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Background.A), Convert.ToInt32(preset.Telop_Background.R), Convert.ToInt32(preset.Telop_Background.G), Convert.ToInt32(preset.Telop_Background.B));
            presetElem.SetAttribute("Telop_Foreground", hoge1String);
            presetElem.SetAttribute("Telop_Background", hoge2String);
            presetElem.SetAttribute("Telop_FontSize", preset.Telop_FontSize.ToString());

            // Still fields use the Still_ prefix and main-window fields the MainWindow_ prefix,
            // matching the names the getters read.
            presetElem.SetAttribute("Still_IsUse", preset.IsUseStill.ToString());
            presetElem.SetAttribute("Still_FileIsUse", preset.IsUseStillFile.ToString());
            presetElem.SetAttribute("Still_File", preset.Still_File);
            presetElem.SetAttribute("Still_Uri", preset.Still_Uri);
            presetElem.SetAttribute("Still_X", preset.Still_X.ToString());
            presetElem.SetAttribute("Still_Y", preset.Still_Y.ToString());
            presetElem.SetAttribute("Still_Width", preset.Still_Width.ToString());
            presetElem.SetAttribute("Still_Height", preset.Still_Height.ToString());
            presetElem.SetAttribute("Still_Rotate", preset.Still_Rotate.ToString());
            presetElem.SetAttribute("Still_Stretch", preset.Still_Stretch.ToString());
            presetElem.SetAttribute("Still_Mute", preset.Still_Mute.ToString());

            presetElem.SetAttribute("MainWindow_IsUse", preset.IsUseMainWindow.ToString());
            presetElem.SetAttribute("MainWindow_Uri", preset.MainWindow_Uri);
            presetElem.SetAttribute("MainWindow_Repeat", preset.MainWindow_Repeat.ToString());
            
            _node.AppendChild(presetElem);

            // Saved without reloading.
            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを取得
        /// </summary>
        /// <param name="name">取得するプリセットのプリセット名</param>
        /// <returns>取得したプリセット情報</returns>
        public InterruptPlayback_ViewModel GetInterruptPlaybackPresetAll(string name)
        {
            // Returns null when no preset has this exact Name; a found one must carry every
            // attribute, since GetAttribute gives an empty string for a missing one and
            // Convert.ToInt32 and Convert.ToBoolean throw on it.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            if (xmlNode == null) return null;

            XmlElement xmlElem = (XmlElement)xmlNode;

            InterruptPlayback_ViewModel preset = new InterruptPlayback_ViewModel()
            {
                Name = xmlElem.GetAttribute("Name"),
                IsUseTelop = Convert.ToBoolean(xmlElem.GetAttribute("Telop_IsUse")),
                IsUseTelopFile = Convert.ToBoolean(xmlElem.GetAttribute("Telop_FileIsUse")),
                Telop_File = xmlElem.GetAttribute("Telop_File"),
                Telop_Uri = xmlElem.GetAttribute("Telop_Uri"),
                Telop_X = Convert.ToInt32(xmlElem.GetAttribute("Telop_X")),
                Telop_Y = Convert.ToInt32(xmlElem.GetAttribute("Telop_Y")),
                Telop_Width = Convert.ToInt32(xmlElem.GetAttribute("Telop_Width")),
                Telop_Height = Convert.ToInt32(xmlElem.GetAttribute("Telop_Height")),
                Telop_Speed = Convert.ToInt32(xmlElem.GetAttribute("Telop_Speed")),
                Telop_Repeat = Convert.ToInt32(xmlElem.GetAttribute("Telop_Repeat"))
            };
            string hoge1String = xmlElem.GetAttribute("Telop_Foreground");
            // Reads the color back from fixed positions: characters 2-3 are alpha, 4-5 red, 6-7
            // green, 8-9 blue, each parsed as base 16, so 0xFF102030 gives A=255, R=16, G=32,
            // B=48; text shorter than ten characters makes Substring throw.
            preset.Telop_Foreground = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge1String.Substring(2, 2), 16), Convert.ToByte(hoge1String.Substring(4, 2), 16), Convert.ToByte(hoge1String.Substring(6, 2), 16), Convert.ToByte(hoge1String.Substring(8, 2), 16));
            string hoge2String = xmlElem.GetAttribute("Telop_Background");
            preset.Telop_Background = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge2String.Substring(2, 2), 16), Convert.ToByte(hoge2String.Substring(4, 2), 16), Convert.ToByte(hoge2String.Substring(6, 2), 16), Convert.ToByte(hoge2String.Substring(8, 2), 16));
            preset.Telop_FontSize = Convert.ToInt32(xmlElem.GetAttribute("Telop_FontSize"));

            preset.IsUseStill = Convert.ToBoolean(xmlElem.GetAttribute("Still_IsUse"));
            preset.IsUseStillFile = Convert.ToBoolean(xmlElem.GetAttribute("Still_FileIsUse"));
            preset.Still_File = xmlElem.GetAttribute("Still_File");
            preset.Still_Uri = xmlElem.GetAttribute("Still_Uri");
            preset.Still_X = Convert.ToInt32(xmlElem.GetAttribute("Still_X"));
            preset.Still_Y = Convert.ToInt32(xmlElem.GetAttribute("Still_Y"));
            preset.Still_Width = Convert.ToInt32(xmlElem.GetAttribute("Still_Width"));
            preset.Still_Height = Convert.ToInt32(xmlElem.GetAttribute("Still_Height"));
            preset.Still_Rotate = Convert.ToInt32(xmlElem.GetAttribute("Still_Rotate"));
            preset.Still_Stretch = Convert.ToBoolean(xmlElem.GetAttribute("Still_Stretch"));
            preset.Still_Mute = Convert.ToBoolean(xmlElem.GetAttribute("Still_Mute"));

            preset.IsUseMainWindow= Convert.ToBoolean(xmlElem.GetAttribute("MainWindow_IsUse"));
            preset.MainWindow_Uri = xmlElem.GetAttribute("MainWindow_Uri");
            preset.MainWindow_Repeat = Convert.ToInt32(xmlElem.GetAttribute("MainWindow_Repeat"));

            return preset;
        }

        /// <summary>
        /// 登録されている割り込み再生プリセットをすべて取得
        /// </summary>
        /// <returns>登録されている割り込み再生プリセットのリスト</returns>
        public List<InterruptPlayback_ViewModel> GetAllInterruptPlaybackPresetAll()
        {
            // Converts every preset element under root with the same attribute reading as
            // GetInterruptPlaybackPresetAll; one element missing an attribute or holding a bad
            // value throws, and no list is returned.
            List<InterruptPlayback_ViewModel> presetList = new List<InterruptPlayback_ViewModel>();

            // The query matches every preset element under root, including any written by the
            // Telop or Still add methods, whose attribute names differ and would make the
            // conversions below throw.
            XmlNodeList xmlNodelist = xmlDocument.SelectNodes("/root/preset");
            foreach (XmlNode xmlNode in xmlNodelist)
            {
                XmlElement xmlElem = (XmlElement)xmlNode;
                InterruptPlayback_ViewModel preset = new InterruptPlayback_ViewModel();
                preset.Name = xmlElem.GetAttribute("Name");
                preset.IsUseTelop = Convert.ToBoolean(xmlElem.GetAttribute("Telop_IsUse"));
                preset.IsUseTelopFile = Convert.ToBoolean(xmlElem.GetAttribute("Telop_FileIsUse"));
                preset.Telop_File = xmlElem.GetAttribute("Telop_File");
                preset.Telop_Uri = xmlElem.GetAttribute("Telop_Uri");
                preset.Telop_X = Convert.ToInt32(xmlElem.GetAttribute("Telop_X"));
                preset.Telop_Y = Convert.ToInt32(xmlElem.GetAttribute("Telop_Y"));
                preset.Telop_Width = Convert.ToInt32(xmlElem.GetAttribute("Telop_Width"));
                preset.Telop_Height = Convert.ToInt32(xmlElem.GetAttribute("Telop_Height"));
                preset.Telop_Speed = Convert.ToInt32(xmlElem.GetAttribute("Telop_Speed"));
                preset.Telop_Repeat = Convert.ToInt32(xmlElem.GetAttribute("Telop_Repeat"));

                string hoge1String = xmlElem.GetAttribute("Telop_Foreground");
                // Same fixed-position hex decoding as in the single-preset getter.
                preset.Telop_Foreground = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge1String.Substring(2, 2), 16), Convert.ToByte(hoge1String.Substring(4, 2), 16), Convert.ToByte(hoge1String.Substring(6, 2), 16), Convert.ToByte(hoge1String.Substring(8, 2), 16));
                string hoge2String = xmlElem.GetAttribute("Telop_Background");
                preset.Telop_Background = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge2String.Substring(2, 2), 16), Convert.ToByte(hoge2String.Substring(4, 2), 16), Convert.ToByte(hoge2String.Substring(6, 2), 16), Convert.ToByte(hoge2String.Substring(8, 2), 16));
                preset.Telop_FontSize = Convert.ToInt32(xmlElem.GetAttribute("Telop_FontSize"));

                preset.IsUseStill = Convert.ToBoolean(xmlElem.GetAttribute("Still_IsUse"));
                preset.IsUseStillFile = Convert.ToBoolean(xmlElem.GetAttribute("Still_FileIsUse"));
                preset.Still_File = xmlElem.GetAttribute("Still_File");
                preset.Still_Uri = xmlElem.GetAttribute("Still_Uri");
                preset.Still_X = Convert.ToInt32(xmlElem.GetAttribute("Still_X"));
                preset.Still_Y = Convert.ToInt32(xmlElem.GetAttribute("Still_Y"));
                preset.Still_Width = Convert.ToInt32(xmlElem.GetAttribute("Still_Width"));
                preset.Still_Height = Convert.ToInt32(xmlElem.GetAttribute("Still_Height"));
                preset.Still_Rotate = Convert.ToInt32(xmlElem.GetAttribute("Still_Rotate"));
                preset.Still_Stretch = Convert.ToBoolean(xmlElem.GetAttribute("Still_Stretch"));
                preset.Still_Mute = Convert.ToBoolean(xmlElem.GetAttribute("Still_Mute"));

                preset.IsUseMainWindow = Convert.ToBoolean(xmlElem.GetAttribute("MainWindow_IsUse"));
                preset.MainWindow_Uri = xmlElem.GetAttribute("MainWindow_Uri");
                preset.MainWindow_Repeat = Convert.ToInt32(xmlElem.GetAttribute("MainWindow_Repeat"));

                // Presets are added in document order.
                presetList.Add(preset);
            }

            return presetList;
        }

        /// <summary>
        /// 割り込み再生プリセットを更新
        /// </summary>
        /// <param name="preset">更新するプリセット</param>
        public void UpdateInterruptPlaybackPresetAll(InterruptPlayback_ViewModel preset)
        {
            // Finds the preset by preset.Name and overwrites every attribute in place, so the name
            // itself cannot be changed through this method; a rename takes a delete and an add.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(preset.Name));
            XmlElement xmlElem = (XmlElement)xmlDocument.SelectSingleNode(xpath);


            // Rewriting Name stores the same value the lookup just matched.
            xmlElem.SetAttribute("Name", preset.Name);
            xmlElem.SetAttribute("Telop_IsUse", preset.IsUseTelop.ToString());
            xmlElem.SetAttribute("Telop_FileIsUse", preset.IsUseTelopFile.ToString());
            xmlElem.SetAttribute("Telop_File", preset.Telop_File);
            xmlElem.SetAttribute("Telop_Uri", preset.Telop_Uri);
            xmlElem.SetAttribute("Telop_X", preset.Telop_X.ToString());
            xmlElem.SetAttribute("Telop_Y", preset.Telop_Y.ToString());
            xmlElem.SetAttribute("Telop_Width", preset.Telop_Width.ToString());
            xmlElem.SetAttribute("Telop_Height", preset.Telop_Height.ToString());
            xmlElem.SetAttribute("Telop_Speed", preset.Telop_Speed.ToString());
            xmlElem.SetAttribute("Telop_Repeat", preset.Telop_Repeat.ToString());
            // Colors use the same 0xAARRGGBB packing as the add method, so the getters can decode
            // them.
            string hoge1String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Foreground.A), Convert.ToInt32(preset.Telop_Foreground.R), Convert.ToInt32(preset.Telop_Foreground.G), Convert.ToInt32(preset.Telop_Foreground.B));
            string hoge2String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Background.A), Convert.ToInt32(preset.Telop_Background.R), Convert.ToInt32(preset.Telop_Background.G), Convert.ToInt32(preset.Telop_Background.B));
            xmlElem.SetAttribute("Telop_Foreground", hoge1String);
            xmlElem.SetAttribute("Telop_Background", hoge2String);
            xmlElem.SetAttribute("Telop_FontSize", preset.Telop_FontSize.ToString());

            xmlElem.SetAttribute("Still_IsUse", preset.IsUseStill.ToString());
            xmlElem.SetAttribute("Still_FileIsUse", preset.IsUseStillFile.ToString());
            xmlElem.SetAttribute("Still_File", preset.Still_File);
            xmlElem.SetAttribute("Still_Uri", preset.Still_Uri);
            xmlElem.SetAttribute("Still_X", preset.Still_X.ToString());
            xmlElem.SetAttribute("Still_Y", preset.Still_Y.ToString());
            xmlElem.SetAttribute("Still_Width", preset.Still_Width.ToString());
            xmlElem.SetAttribute("Still_Height", preset.Still_Height.ToString());
            xmlElem.SetAttribute("Still_Rotate", preset.Still_Rotate.ToString());
            xmlElem.SetAttribute("Still_Stretch", preset.Still_Stretch.ToString());
            xmlElem.SetAttribute("Still_Mute", preset.Still_Mute.ToString());

            xmlElem.SetAttribute("MainWindow_IsUse", preset.IsUseMainWindow.ToString());
            xmlElem.SetAttribute("MainWindow_Uri", preset.MainWindow_Uri);
            xmlElem.SetAttribute("MainWindow_Repeat", preset.MainWindow_Repeat.ToString());

            // Saved without reloading.
            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを削除
        /// </summary>
        /// <param name="name">削除する割り込み再生プリセット名</param>
        public void DeleteInterruptPlaybackPresetAll(string name)
        {
            // Removes the first preset element whose Name matches, then saves and reloads.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            XmlElement xmlElem = (XmlElement)xmlNode;

            // The element is removed through its own parent, which for presets is the root
            // element.
            xmlElem.ParentNode.RemoveChild(xmlNode);

            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }

        #endregion
        #region preset_telop
        /// <summary>
        /// 割り込み再生プリセットを追加
        /// </summary>
        /// <param name="preset">追加するプリセット</param>
        public void AddInterruptPlaybackPresetTelop(InterruptPlayback_Preset_Telop preset)
        {
            // Uses the same preset element and Name attribute as the full preset, but short
            // attribute names such as X, Foreground and FontSize that hold only the telop fields.
            XmlNode _node = xmlDocument.SelectSingleNode("/root");

            XmlElement presetElem = xmlDocument.CreateElement("preset");

            presetElem.SetAttribute("Name", preset.Name);
            presetElem.SetAttribute("X", preset.Telop_X.ToString());
            presetElem.SetAttribute("Y", preset.Telop_Y.ToString());
            presetElem.SetAttribute("Width", preset.Telop_Width.ToString());
            presetElem.SetAttribute("Height", preset.Telop_Height.ToString());
            presetElem.SetAttribute("Speed", preset.Telop_Speed.ToString());
            presetElem.SetAttribute("Repeat", preset.Telop_Repeat.ToString());
            // Foreground and background use the same 0xAARRGGBB text as the full preset.
            string hoge1String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Foreground.A), Convert.ToInt32(preset.Telop_Foreground.R), Convert.ToInt32(preset.Telop_Foreground.G), Convert.ToInt32(preset.Telop_Foreground.B));
            string hoge2String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Background.A), Convert.ToInt32(preset.Telop_Background.R), Convert.ToInt32(preset.Telop_Background.G), Convert.ToInt32(preset.Telop_Background.B));
            presetElem.SetAttribute("Foreground", hoge1String);
            presetElem.SetAttribute("Background", hoge2String);
            presetElem.SetAttribute("FontSize", preset.Telop_FontSize.ToString());
           
            _node.AppendChild(presetElem);

            // Saved without reloading.
            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを取得
        /// </summary>
        /// <param name="name">取得するプリセットのプリセット名</param>
        /// <returns>取得したプリセット情報</returns>
        public InterruptPlayback_Preset_Telop GetInterruptPlaybackPresetTelop(string name)
        {
            // Null when no preset has this exact Name; a found element must carry every telop
            // attribute, otherwise a conversion throws.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            if (xmlNode == null) return null;

            XmlElement xmlElem = (XmlElement)xmlNode;

            InterruptPlayback_Preset_Telop preset = new InterruptPlayback_Preset_Telop()
            {
                Name = xmlElem.GetAttribute("Name"),
                Telop_X = Convert.ToInt32(xmlElem.GetAttribute("X")),
                Telop_Y = Convert.ToInt32(xmlElem.GetAttribute("Y")),
                Telop_Width = Convert.ToInt32(xmlElem.GetAttribute("Width")),
                Telop_Height = Convert.ToInt32(xmlElem.GetAttribute("Height")),
                Telop_Speed = Convert.ToInt32(xmlElem.GetAttribute("Speed")),
                Telop_Repeat = Convert.ToInt32(xmlElem.GetAttribute("Repeat"))
            };
            string hoge1String = xmlElem.GetAttribute("Foreground");
            // Hex digits are taken from fixed offsets after the 0x prefix, alpha first, then red,
            // green and blue.
            preset.Telop_Foreground = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge1String.Substring(2, 2), 16), Convert.ToByte(hoge1String.Substring(4, 2), 16), Convert.ToByte(hoge1String.Substring(6, 2), 16), Convert.ToByte(hoge1String.Substring(8, 2), 16));
            string hoge2String = xmlElem.GetAttribute("Background");
            preset.Telop_Background = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge2String.Substring(2, 2), 16), Convert.ToByte(hoge2String.Substring(4, 2), 16), Convert.ToByte(hoge2String.Substring(6, 2), 16), Convert.ToByte(hoge2String.Substring(8, 2), 16));
            preset.Telop_FontSize = Convert.ToInt32(xmlElem.GetAttribute("FontSize"));
            return preset;
        }

        /// <summary>
        /// 登録されている割り込み再生プリセットをすべて取得
        /// </summary>
        /// <returns>登録されている割り込み再生プリセットのリスト</returns>
        public List<InterruptPlayback_Preset_Telop> GetAllInterruptPlaybackPresetTelop()
        {
            // Reads all preset elements under root as telop presets, in document order; any
            // element lacking these attributes throws.
            List<InterruptPlayback_Preset_Telop> presetList = new List<InterruptPlayback_Preset_Telop>();

            XmlNodeList xmlNodelist = xmlDocument.SelectNodes("/root/preset");
            foreach (XmlNode xmlNode in xmlNodelist)
            {
                XmlElement xmlElem = (XmlElement)xmlNode;
                InterruptPlayback_Preset_Telop preset = new InterruptPlayback_Preset_Telop();
                preset.Name = xmlElem.GetAttribute("Name");
                preset.Telop_X = Convert.ToInt32(xmlElem.GetAttribute("X"));
                preset.Telop_Y = Convert.ToInt32(xmlElem.GetAttribute("Y"));
                preset.Telop_Width = Convert.ToInt32(xmlElem.GetAttribute("Width"));
                preset.Telop_Height = Convert.ToInt32(xmlElem.GetAttribute("Height"));
                preset.Telop_Speed = Convert.ToInt32(xmlElem.GetAttribute("Speed"));
                preset.Telop_Repeat = Convert.ToInt32(xmlElem.GetAttribute("Repeat"));
                string hoge1String = xmlElem.GetAttribute("Foreground");
                preset.Telop_Foreground = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge1String.Substring(2, 2), 16), Convert.ToByte(hoge1String.Substring(4, 2), 16), Convert.ToByte(hoge1String.Substring(6, 2), 16), Convert.ToByte(hoge1String.Substring(8, 2), 16));
                string hoge2String = xmlElem.GetAttribute("Background");
                preset.Telop_Background = System.Windows.Media.Color.FromArgb(Convert.ToByte(hoge2String.Substring(2, 2), 16), Convert.ToByte(hoge2String.Substring(4, 2), 16), Convert.ToByte(hoge2String.Substring(6, 2), 16), Convert.ToByte(hoge2String.Substring(8, 2), 16));
                preset.Telop_FontSize = Convert.ToInt32(xmlElem.GetAttribute("FontSize"));
                presetList.Add(preset);
            }

            return presetList;
        }

        /// <summary>
        /// 割り込み再生プリセットを更新
        /// </summary>
        /// <param name="preset">更新するプリセット</param>
        public void UpdateInterruptPlaybackPresetTelop(InterruptPlayback_Preset_Telop preset)
        {
            // Overwrites the telop attributes of the first preset named preset.Name; attributes
            // not written here are left as they were.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(preset.Name));
            XmlElement xmlElem = (XmlElement)xmlDocument.SelectSingleNode(xpath);

            xmlElem.SetAttribute("Name", preset.Name);
            xmlElem.SetAttribute("X", preset.Telop_X.ToString());
            xmlElem.SetAttribute("Y", preset.Telop_Y.ToString());
            xmlElem.SetAttribute("Width", preset.Telop_Width.ToString());
            xmlElem.SetAttribute("Height", preset.Telop_Height.ToString());
            xmlElem.SetAttribute("Speed", preset.Telop_Speed.ToString());
            xmlElem.SetAttribute("Repeat", preset.Telop_Repeat.ToString());
            string hoge1String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Foreground.A), Convert.ToInt32(preset.Telop_Foreground.R), Convert.ToInt32(preset.Telop_Foreground.G), Convert.ToInt32(preset.Telop_Foreground.B));
            string hoge2String = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}", Convert.ToInt32(preset.Telop_Background.A), Convert.ToInt32(preset.Telop_Background.R), Convert.ToInt32(preset.Telop_Background.G), Convert.ToInt32(preset.Telop_Background.B));
            xmlElem.SetAttribute("Foreground", hoge1String);
            xmlElem.SetAttribute("Background", hoge2String);
            xmlElem.SetAttribute("FontSize", preset.Telop_FontSize.ToString());

            // Saved without reloading.
            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを削除
        /// </summary>
        /// <param name="name">削除する割り込み再生プリセット名</param>
        public void DeleteInterruptPlaybackPresetTelop(string name)
        {
            // Removes the first preset with this Name through its parent, then saves and reloads.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            XmlElement xmlElem = (XmlElement)xmlNode;

            xmlElem.ParentNode.RemoveChild(xmlNode);

            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }
        #endregion
        #region preset_still
        /// <summary>
        /// 割り込み再生プリセットを追加
        /// </summary>
        /// <param name="preset">追加するプリセット</param>
        public void AddInterruptPlaybackPresetStill(InterruptPlayback_Preset_Still preset)
        {
            // Appends a preset element under root with the still-image fields under short
            // attribute names.
            XmlNode _node = xmlDocument.SelectSingleNode("/root");

            XmlElement presetElem = xmlDocument.CreateElement("preset");

            presetElem.SetAttribute("Name", preset.Name);
            presetElem.SetAttribute("X", preset.Still_X.ToString());
            presetElem.SetAttribute("Y", preset.Still_Y.ToString());
            presetElem.SetAttribute("Width", preset.Still_Width.ToString());
            presetElem.SetAttribute("Height", preset.Still_Height.ToString());
            presetElem.SetAttribute("Rotate", preset.Still_Rotate.ToString());
            // Stretch and Mute are stored as True or False and read back with Convert.ToBoolean.
            presetElem.SetAttribute("Stretch", preset.Still_Stretch.ToString());
            presetElem.SetAttribute("Mute", preset.Still_Mute.ToString());

            _node.AppendChild(presetElem);

            // Saved without reloading.
            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを取得
        /// </summary>
        /// <param name="name">取得するプリセットのプリセット名</param>
        /// <returns>取得したプリセット情報</returns>
        public InterruptPlayback_Preset_Still GetInterruptPlaybackPresetStill(string name)
        {
            // Null when no preset has this exact Name; every listed attribute must be present and
            // parseable, or a conversion throws.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            if (xmlNode == null) return null;

            XmlElement xmlElem = (XmlElement)xmlNode;

            InterruptPlayback_Preset_Still preset = new InterruptPlayback_Preset_Still()
            {
                Name = xmlElem.GetAttribute("Name"),
                Still_X = Convert.ToInt32(xmlElem.GetAttribute("X")),
                Still_Y = Convert.ToInt32(xmlElem.GetAttribute("Y")),
                Still_Width = Convert.ToInt32(xmlElem.GetAttribute("Width")),
                Still_Height = Convert.ToInt32(xmlElem.GetAttribute("Height")),
                Still_Rotate = Convert.ToInt32(xmlElem.GetAttribute("Rotate")),
                Still_Stretch = Convert.ToBoolean(xmlElem.GetAttribute("Stretch")),
                Still_Mute = Convert.ToBoolean(xmlElem.GetAttribute("Mute"))
            };
            return preset;
        }

        /// <summary>
        /// 登録されている割り込み再生プリセットをすべて取得
        /// </summary>
        /// <returns>登録されている割り込み再生プリセットのリスト</returns>
        public List<InterruptPlayback_Preset_Still> GetAllInterruptPlaybackPresetStill()
        {
            // Reads every preset element under root as a still preset, in document order.
            List<InterruptPlayback_Preset_Still> presetList = new List<InterruptPlayback_Preset_Still>();

            XmlNodeList xmlNodelist = xmlDocument.SelectNodes("/root/preset");
            foreach (XmlNode xmlNode in xmlNodelist)
            {
                XmlElement xmlElem = (XmlElement)xmlNode;
                InterruptPlayback_Preset_Still preset = new InterruptPlayback_Preset_Still();
                preset.Name = xmlElem.GetAttribute("Name");
                preset.Still_X = Convert.ToInt32(xmlElem.GetAttribute("X"));
                preset.Still_Y = Convert.ToInt32(xmlElem.GetAttribute("Y"));
                preset.Still_Width = Convert.ToInt32(xmlElem.GetAttribute("Width"));
                preset.Still_Height = Convert.ToInt32(xmlElem.GetAttribute("Height"));
                preset.Still_Rotate = Convert.ToInt32(xmlElem.GetAttribute("Rotate"));
                preset.Still_Stretch = Convert.ToBoolean(xmlElem.GetAttribute("Stretch"));
                preset.Still_Mute = Convert.ToBoolean(xmlElem.GetAttribute("Mute"));
                presetList.Add(preset);
            }

            return presetList;
        }

        /// <summary>
        /// 割り込み再生プリセットを更新
        /// </summary>
        /// <param name="preset">更新するプリセット</param>
        public void UpdateInterruptPlaybackPresetStill(InterruptPlayback_Preset_Still preset)
        {
            // Overwrites the still attributes of the first preset named preset.Name and saves
            // without reloading.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(preset.Name));
            XmlElement xmlElem = (XmlElement)xmlDocument.SelectSingleNode(xpath);

            xmlElem.SetAttribute("Name", preset.Name);
            xmlElem.SetAttribute("X", preset.Still_X.ToString());
            xmlElem.SetAttribute("Y", preset.Still_Y.ToString());
            xmlElem.SetAttribute("Width", preset.Still_Width.ToString());
            xmlElem.SetAttribute("Height", preset.Still_Height.ToString());
            xmlElem.SetAttribute("Rotate", preset.Still_Rotate.ToString());
            xmlElem.SetAttribute("Stretch", preset.Still_Stretch.ToString());
            xmlElem.SetAttribute("Mute", preset.Still_Mute.ToString());

            xmlDocument.Save(filePath);
        }

        /// <summary>
        /// 割り込み再生プリセットを削除
        /// </summary>
        /// <param name="name">削除する割り込み再生プリセット名</param>
        public void DeleteInterruptPlaybackPresetStill(string name)
        {
            // Removes the first preset with this Name, then saves and reloads.
            string xpath = string.Format("/root/preset[@Name={0}]", ToXPathLiteral(name));
            XmlNode xmlNode = xmlDocument.SelectSingleNode(xpath);
            XmlElement xmlElem = (XmlElement)xmlNode;

            xmlElem.ParentNode.RemoveChild(xmlNode);

            xmlDocument.Save(filePath);
            xmlDocument.Load(filePath);
        }
        #endregion

        #endregion
        /// <summary>
        /// XMLファイルを削除する
        /// </summary>
        public void DeleteConfFile()
        {
            // Deletes only the file; the in-memory document and the path remain, so any later
            // saving call writes the file again.
            try
            {
                // File.Delete does not throw when the file is already absent; other failures are
                // logged and shown in a message box instead of thrown.
                File.Delete(filePath);
            }
            catch (Exception ex)
            {
                App.logger.instance.ErrorFormat("Failed delete conf file. : {0}", ex.Message);
                MessageBox.Show("Failed delete conf file.");
            }
        }

        /// <summary>
        /// XMLファイルを作成
        /// </summary>
        private void CreateConfFile(string filePath)
        {
            // Creates any missing folders on the path before writing, since the writer does not
            // create them.
            string dirName = Path.GetDirectoryName(filePath);

            if (!Directory.Exists(dirName))
                Directory.CreateDirectory(dirName);

            string docString = string.Empty;

            // Writes a UTF-8 file holding an XML declaration and one empty element named root, the
            // element the XPath lookups in the other methods start from.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(filePath, Encoding.UTF8);
            try
            {
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement("root");
                // With no content written, the writer emits the root element in its empty form.
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
            }
            finally
            {
                // Closing in finally releases the file even if a write throws, so the
                // constructor's Load can open it afterwards.
                xmlTextWriter.Close();
            }
        }
    }
}
