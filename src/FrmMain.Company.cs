/*
 * Manages the company records on the main form. The query button loads company sequence numbers
 * and names into the SSComDsn grid. Clicking a grid row fills the source box for copying and the
 * box for deleting. The copy and delete buttons each ask for OK first, then pass the parsed text
 * box values to SetCompanyCopy or SetCompanyDelete. Any exception is shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.ServiceModel;

namespace GarteLin.Minenor.Common
{
    public partial class FrmMain : Form
    {


        #region 회사 정보


        private void btnCOMQuery_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = Util.ToTable(GetCompanyInfo());

                // The grid is cleared and given one row per table row before the cells are filled,
                // so rows from an earlier query do not remain.
                SSComDsn.New();
                SSComDsn.AddRowsCount = dt.Rows.Count;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SSComDsn.SetWorkingTag(i, "");
                    SSComDsn.SetText(i, "CompanySeq", dt.Rows[i]["CompanySeq"]);
                    SSComDsn.SetText(i, "CompanyName", dt.Rows[i]["CompanyName"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SSComDsn_Click(object sender)
        {
            int iRow = SSComDsn.ActiveRow;
            // One row selection fills both the copy source and the delete target, so the user can
            // start either action from the same click.
            txtComOrgSeq.Text = txtCOMDelSeq.Text = SSComDsn.CellText(iRow, "CompanySeq");
        }
        private void btnComCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("법인의 복사를 진행 하시겠습니까?", "법인복사", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                // int.Parse throws on empty or non-numeric box text, and the catch below shows
                // that error; the success message appears only for a non-null result.
                if (this.SetCompanyCopy(int.Parse(txtComOrgSeq.Text), int.Parse(txtComDesSeq.Text), txtComNewComanyName.Text, txtCOMCopyTableName.Text) != null)
                {
                    MessageBox.Show("법인복제가 완료되었습니다.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnComDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("법인의 삭제를 진행 하시겠습니까?", "법인삭제", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                if (this.SetCompanyDelete(int.Parse(txtCOMDelSeq.Text), txtCOMDelTableName.Text) != null)
                {
                    MessageBox.Show("법인삭제가 완료되었습니다.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called from Dispose and only if the
            // container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
