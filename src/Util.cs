/*
 * Static helpers used by forms. Conversions cover objects, strings, ints and the "1"/"0" boolean
 * form; DataSet helpers return the first table or first row; XML helpers read and write attributes
 * and child elements, adding them when missing. The sheet methods walk spread rows from last to
 * first, reading and setting each row's working tag from CONT. SaveCheckMessage pairs changed rows
 * with result rows through a separate counter. Failures are reported through message boxes, and
 * EncryptData picks the encoding, DES or MD5 helper by EncryptType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using GarteLin.Minenor.Common.Controls.FpSpread;

namespace GarteLin.Minenor.Common
{
    class Util
    {
        /// <summary>
        /// Selects the transformation in EncryptData; UnSelect and Normal return the input
        /// unchanged.
        /// </summary>
        public enum EncryptType
        {
            UnSelect,
            Normal,
            MinenorEncrypt,
            Des,
            Hash
        }


        public static string ToString(object value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Returns an empty result for a null row or any lookup failure, such as a missing column,
        /// instead of throwing.
        /// </summary>
        public static string ToString(DataRow drData, string strColumnName)
        {
            if (drData == null) { return string.Empty; }

            try
            {
                return drData[strColumnName].ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        public static int ToInt(string value)
        {
            return int.Parse(value);
        }

        /// <summary>
        /// Only an object whose text is exactly "1" counts as true; "true" or 2 give false.
        /// ToString(bool) produces the matching "1"/"0" form.
        /// </summary>
        public static bool ToBool(object value)
        {
            if (value.ToString() == "1")
            {
                 return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Blanks only the exact text "0"; "00" or "0.0" pass through unchanged.
        /// </summary>
        public static string ToZeroIsEmpty(string value)
        {
            if (value == "0")
            {
                return string.Empty;
            }
            else
            {
                return value;
            }
        }

        public static string ToString(bool value)
        {
            if (value)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        #region ToTable, ToColumn
        public static DataTable ToTable(DataSet dsData)
        {
            // Returns null for a null DataSet or one with no tables.
            if (dsData == null) { return null; }
            if (dsData.Tables.Count == 0) { return null; }

            return dsData.Tables[0];
        }

        /// <summary>
        /// Returns the first row of the first table, or null when the table or the row is missing;
        /// dsData itself must not be null.
        /// </summary>
        public static DataRow ToDataRow(DataSet dsData)
        {
            if (dsData.Tables.Count == 0) { return null; }
            if (dsData.Tables[0].Rows.Count == 0) { return null; }

            return dsData.Tables[0].Rows[0];
        }

        /// <summary>
        /// Null when there is no table, an empty result when the first table has no rows, else the
        /// column's text from the first row; a missing column throws with the original message
        /// only.
        /// </summary>
        public static string ToDataRowString(DataSet dsData, string strColumnName)
        {
            try
            {
                if (dsData.Tables.Count == 0) { return null; }
                if (dsData.Tables[0].Rows.Count == 0) { return string.Empty; }

                return dsData.Tables[0].Rows[0][strColumnName].ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Sheet처리
        public static string GetWorkingTag(DataRow drData)
        {
            return drData["WorkingTag"].ToString();
        }

        /// <summary>
        /// Tags each selected row for deletion without removing it and returns how many were
        /// tagged, which equals the selection count.
        /// </summary>
        public static int SetSheetCutData(AKSpreadFarPoint SS)
        {
            int intCnt = 0;
            IList<int> selectedRows = SS.SelectItems;
            for (int ii = 0; ii < selectedRows.Count; ii++)
            {
                SS.SetWorkingTag(selectedRows[ii], CONT.SS_DELETE);
                intCnt++;
            }

            return intCnt;
        }

        /// <summary>
        /// Walks sheet rows from last to first so RemoveRows does not shift indexes still to be
        /// visited; sheet row ii is paired with dtData row ii, whose status column must hold OK.
        /// The first failing row found from the bottom shows its status and stops the walk, so rows
        /// below it are already updated and rows above it are untouched.
        /// </summary>
        public static bool SetSheetAfterSave(AKSpreadFarPoint SS, DataTable dtData)
        {
            for (int ii = (SS.DataRowCnt - 1); ii >= 0; ii--)
            {
                if (Util.ToString(dtData.Rows[ii][CONT.COLSTATUS]) != CONT.RTNOK)
                {
                    MessageBox.Show("저장시 오류가 발생하였습니다.\n" + Util.ToString(dtData.Rows[ii][CONT.COLSTATUS]));
                    return false;
                }

                if (SS.GetWorkingTag(ii) == CONT.SS_CUT || SS.GetWorkingTag(ii) == CONT.SS_DELETE)
                {
                    SS.RemoveRows(ii);
                }
                else
                {
                    // Surviving rows take their new working tag from the result row's COLWORK
                    // column.
                    SS.SetWorkingTag(ii, Util.ToString(dtData.Rows[ii][CONT.COLWORK]));
                }
            }

            return true;
        }


        /// <summary>
        /// Same bottom-up walk without result data: drops cut and deleted rows, marks every other
        /// row as a query row, and always returns true.
        /// </summary>
        public static bool SetSheetByWorkingTag(AKSpreadFarPoint SS)
        {
            for (int ii = (SS.DataRowCnt - 1); ii >= 0; ii--)
            {
                if (SS.GetWorkingTag(ii) == CONT.SS_CUT || SS.GetWorkingTag(ii) == CONT.SS_DELETE)
                {
                    SS.RemoveRows(ii);
                }
                else
                {
                    SS.SetWorkingTag(ii, CONT.SS_QUERY);
                }
            }

            return true;
        }

        #endregion

        #region Xml관련
        /// <summary>
        /// A missing attribute is created with the default, and that default is returned, so
        /// reading changes the document. An existing value of TRUE in any letter case is returned
        /// as "1".
        /// </summary>
        public static string GetAttributeValue(XmlDocument xDoc, XmlNode nodeData, string strAttributeName, string strDefaultValue)
        {
            XmlAttribute node = nodeData.Attributes[strAttributeName];

            if (node == null)
            {
                XmlAttribute nodeNew = xDoc.CreateAttribute(strAttributeName);
                nodeNew.Value = strDefaultValue;

                nodeData.Attributes.Append(nodeNew);
                return strDefaultValue;
            }
            else
            {
                if(node.Value.ToUpper() == "TRUE")
                {
                    return "1";
                }
                else
                {
                    return node.Value;
                }
            }
        }

        /// <summary>
        /// Creates the attribute when missing, otherwise overwrites its value.
        /// </summary>
        public static void SetAttributeValue(XmlDocument xDoc, XmlNode nodeData, string strAttributeName, string strValue)
        {
            XmlAttribute node = nodeData.Attributes[strAttributeName];

            if (node == null)
            {
                XmlAttribute nodeNew = xDoc.CreateAttribute(strAttributeName);
                nodeNew.Value = strValue;

                nodeData.Attributes.Append(nodeNew);
            }
            else
            {
                node.Value = strValue;
            }
        }

        /// <summary>
        /// Returns the inner XML of the first child whose name matches ignoring case, so markup
        /// inside is returned as stored; with no match the default is returned and nothing is
        /// added.
        /// </summary>
        public static string GetElementValue(XmlDocument xDoc, XmlNode nodeData, string strElementName, string strDefaultValue)
        {
            for (int ii = 0; ii < nodeData.ChildNodes.Count; ii++)
            {
                if (nodeData.ChildNodes[ii].Name.ToUpper() == strElementName.ToUpper())
                {
                    return nodeData.ChildNodes[ii].InnerXml;
                }
            }

            return strDefaultValue;
        }

        /// <summary>
        /// Writes to the first child whose name matches ignoring case, or appends a new element
        /// with no namespace. InnerXml parses strValue as markup, so text holding &amp; or &lt;
        /// must be escaped first, for example through CheckXml.
        /// </summary>
        public static void SetElementValue(XmlDocument xDoc, XmlNode nodeData, string strElementName, string strValue)
        {
            XmlNode nodeSelect = null;

            for (int ii = 0; ii < nodeData.ChildNodes.Count; ii++)
            {
                if (nodeData.ChildNodes[ii].Name.ToUpper() == strElementName.ToUpper())
                {
                    nodeSelect = nodeData.ChildNodes[ii];
                    break;
                }
            }

            if (nodeSelect == null)
            {
                nodeSelect = xDoc.CreateNode(XmlNodeType.Element, strElementName, "");
                nodeData.AppendChild(nodeSelect);
            }
            
            nodeSelect.InnerXml = strValue;
        }
        #endregion

        /// <summary>
        /// True only when OK is pressed; Cancel or closing the box gives false.
        /// </summary>
        public static bool MsgBoxOK(string strMessage)
        {
            if (MessageBox.Show(strMessage, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                return true;
            }

            return false;

        }

        public static void MsgBox(string strMessage)
        {
            MessageBox.Show(strMessage);
        }

        /// <summary>
        /// A row whose Status is OK passes; otherwise its Result text is shown when present and
        /// false is returned. A null row reads as empty and so fails.
        /// </summary>
        public static bool SaveCheckMessage(DataRow drData)
        {
            if (Util.ToString(drData, "Status") == CONT.RTNOK)
            {
                return true;
            }
            else
            {
                string strResult = Util.ToString(drData, "Result");

                if (strResult != string.Empty)
                {
                    MessageBox.Show(strResult);
                }

                return false;
            }
        }

        public static bool SaveCheckMessage(DataTable dtData, AKSpreadFarPoint SS)
        {
            return SaveCheckMessage(dtData, SS, null);
        }

        /// <summary>
        /// Pairs changed sheet rows, taken from the bottom up, with result rows taken from the top.
        /// For example, if rows 1 and 3 of rows 0–3 are changed, row 3 pairs with result 0 and row
        /// 1 with result 1. Successful deleted rows are removed, and other successful rows become
        /// query rows and can receive the named return columns. Failed rows are highlighted and
        /// their Result texts collected.
        /// </summary>
        public static bool SaveCheckMessage(DataTable dtData, AKSpreadFarPoint SS, string[] arrRtnDataColName)
        {
            if (dtData.Rows.Count <= 0) { return false; }

            int intRowIndex = 0;
            //공통 에러메세지
            string strResult = string.Empty;
            bool isOk = true;

            for (int ii = (SS.DataRowCnt - 1); ii >= 0; ii--)
            {
                string strWorkingTag = SS.GetWorkingTag(ii);

                if (strWorkingTag != CONT.SS_QUERY)
                {
                    // Stops when there are more changed rows than result rows, leaving the
                    // remaining rows unchecked.
                    if (dtData.Rows.Count <= intRowIndex) { break; }

                    if (dtData.Rows[intRowIndex]["Status"].ToString() == CONT.RTNOK)
                    {
                        if (strWorkingTag == CONT.SS_DELETE)
                        {
                            // Only D rows are removed here; a successful X row is kept and reset
                            // to the query tag.
                            SS.RemoveRows(ii);
                        }
                        else
                        {
                            SS.SetWorkingTag(ii, CONT.SS_QUERY);

                            if (arrRtnDataColName != null)
                            {
                                for (int jj = 0; jj < arrRtnDataColName.Length; jj++)
                                {
                                    //리턴테이블 컬럼명을 찾아서 세팅해준다.
                                    SS.SetText(ii, arrRtnDataColName[jj], dtData.Rows[intRowIndex][arrRtnDataColName[jj]]);
                                }
                            }

                        }
                    }
                    else
                    {
                        isOk = false;
                        // Each failure moves the active position and colors, so the last failing
                        // row processed, the topmost one, keeps them.
                        SS.ActiveRow = ii;
                        SS.ActiveCol = -1;
                        SS.ActiveCellBackColor = Color.Gray.ToArgb();
                        SS.ActiveCellForeColor = Color.Orange.ToArgb();

                        string strRowResult = Util.ToString(dtData.Rows[intRowIndex], "Result");
                        if (strRowResult != string.Empty)
                        {
                            // Messages from several failing rows are joined with a double quote
                            // character between them and shown once after the loop.
                            strResult = (strResult == string.Empty) ? strRowResult : strResult + "\"" + strRowResult;
                        }
                    }

                    intRowIndex += 1;
                }
            }

            if (strResult != string.Empty)
            {
                MessageBox.Show(strResult);
            }

            return isOk;
        }


        public static string CheckXml(string strData)
        {
            // The & is replaced first so the entities added afterwards are not escaped again; >
            // and ' are left as they are.
            return strData.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;");
        }

        /// <summary>
        /// For DES and Hash, empty input returns empty without calling the helper. Any exception
        /// shows its message and yields an empty result rather than throwing.
        /// </summary>
        public static string EncryptData(EncryptType Type, string strData)
        {
            try
            {
                if (Type == Util.EncryptType.MinenorEncrypt)
                {
                    StringEncoding oMask = new StringEncoding();
                    return oMask.GetEncode(strData);
                }
                else if (Type == Util.EncryptType.Des)
                {
                    if (strData != string.Empty)
                    {
                        return Cryptography.DESEncrypt(strData);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else if (Type == Util.EncryptType.Hash)
                {
                    if (strData != string.Empty)
                    {
                        return Cryptography.MD5HashCrypt(strData);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }

                return strData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return string.Empty;
            }
        }

    }
}
