using System.Drawing;
using System.Windows.Forms;

using WhiteCapture.Common;
using WhiteCapture.Common.View;

namespace WhiteCapture.WcMain.View
{
    /// <summary>
    /// 削除中の件数（n / 全件数）をメイン画面の中央に表示する小画面
    /// （削除タスクのスレッドから呼ばれるため、画面の生成・操作は全て親画面のUIスレッドで行う）
    /// </summary>
    public class MsgDelete
    {
        // 親画面（メイン画面）
        private Form mOwner;

        // 削除中画面と件数表示ラベル
        private ViewBase mForm;
        private Label mLabel;

        // 全件数と削除中の件数
        private string mTotalCount = "0";
        private string mDeletingCount = "0";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MsgDelete(Form pOwner)
        {
            mOwner = pOwner;
        }

        /// <summary>
        /// 削除中画面を表示する
        /// </summary>
        public void Show()
        {
            ComFnc.CrossThread(mOwner, () =>
            {
                mLabel = new Label();
                mLabel.Dock = DockStyle.Fill;
                mLabel.TextAlign = ContentAlignment.MiddleCenter;

                mForm = new ViewBase();
                mForm.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
                mForm.Text = "削除中";
                mForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                mForm.ControlBox = false;
                mForm.ShowIcon = false;
                mForm.ShowInTaskbar = false;
                mForm.ClientSize = new Size(200, 60);
                mForm.Controls.Add(mLabel);

                // 非モーダルではCenterParentが効かないため、親画面の中央に自分で置く
                mForm.StartPosition = FormStartPosition.Manual;
                mForm.Location = new Point(mOwner.Left + (mOwner.Width - mForm.Width) / 2,
                                           mOwner.Top + (mOwner.Height - mForm.Height) / 2);

                DispCount();
                mForm.Show(mOwner);
            });
        }

        /// <summary>
        /// 全件数を設定する
        /// </summary>
        public void SetTotalCount(string pTotalCount)
        {
            ComFnc.CrossThread(mOwner, () =>
            {
                mTotalCount = pTotalCount;
                DispCount();
            });
        }

        /// <summary>
        /// 削除中の件数を設定する
        /// </summary>
        public void SetDeletingCount(string pDeletingCount)
        {
            ComFnc.CrossThread(mOwner, () =>
            {
                mDeletingCount = pDeletingCount;
                DispCount();
            });
        }

        /// <summary>
        /// 削除中画面を閉じる
        /// </summary>
        public void Close()
        {
            ComFnc.CrossThread(mOwner, () =>
            {
                mForm.Close();
            });
        }

        // 「n / 全件数」を表示する（UIスレッドから呼ぶ）
        private void DispCount()
        {
            mLabel.Text = mDeletingCount + " / " + mTotalCount;
            mLabel.Update();
        }
    }
}
