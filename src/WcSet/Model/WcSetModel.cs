using WhiteCapture.Common;
using WhiteCapture.WcSet.View;
using WhiteCapture.WcSet.ViewModel;

namespace WhiteCapture.WcSet.Model
{
    /// <summary>
    /// 設定画面のModel（画面を開くたびに設定値を表示し、OKで保存する）
    /// </summary>
    public class WcSetModel : ModelBase<WcSetView>
    {
        CheckBoxDispTitleInput mDispTitleInput;
        CheckBoxDispDeleteMsg mDispDeleteMsg;
        CheckBoxChkLineHorU mLineHorU;
        CheckBoxChkLineHorM mLineHorM;
        CheckBoxChkLineHorD mLineHorD;
        CheckBoxChkLineVerL mLineVerL;
        CheckBoxChkLineVerC mLineVerC;
        CheckBoxChkLineVerR mLineVerR;
        NumUpDwChkInterval mChkInterval;
        NumUpDwChkPermitPar mChkPermitPar;

        #region "コンストラクタ"
        public WcSetModel(WcSetView pView) : base(pView)
        {
            mDispTitleInput = new CheckBoxDispTitleInput();
            mDispDeleteMsg = new CheckBoxDispDeleteMsg();
            mLineHorU = new CheckBoxChkLineHorU();
            mLineHorM = new CheckBoxChkLineHorM();
            mLineHorD = new CheckBoxChkLineHorD();
            mLineVerL = new CheckBoxChkLineVerL();
            mLineVerC = new CheckBoxChkLineVerC();
            mLineVerR = new CheckBoxChkLineVerR();
            mChkInterval = new NumUpDwChkInterval();
            mChkPermitPar = new NumUpDwChkPermitPar();
        }
        #endregion "コンストラクタ"





        #region "フォームイベント"
        // 設定値を各コントロールに表示する（画面を開くたび）
        public void Form_Load()
        {
            mDispTitleInput.SetChecked(ComInit.GetDispTitleInput());
            mDispDeleteMsg.SetChecked(ComInit.GetDispDeleteMsg());
            new RadioBtnDispApp().SetDispAppToCtrl();

            mLineHorU.SetChecked(ComInit.GetCheckLineHorU());
            mLineHorM.SetChecked(ComInit.GetCheckLineHorM());
            mLineHorD.SetChecked(ComInit.GetCheckLineHorD());
            mLineVerL.SetChecked(ComInit.GetCheckLineVerL());
            mLineVerC.SetChecked(ComInit.GetCheckLineVerC());
            mLineVerR.SetChecked(ComInit.GetCheckLineVerR());

            mChkInterval.SetValue(ComInit.GetCheckLineIntervalTime());
            mChkPermitPar.SetValue(ComInit.GetCheckLinePermitPar());
        }
        #endregion "フォームイベント"





        #region "ボタンイベント"
        // 各コントロールの値を設定に戻して設定ファイルに書き込む
        public void Button_OK_Click()
        {
            ComInit.SetDispTitleInput(mDispTitleInput.GetChecked());
            ComInit.SetDispDeleteMsg(mDispDeleteMsg.GetChecked());
            new RadioBtnDispApp().SetDispAppToInit();

            ComInit.SetCheckLineHorU(mLineHorU.GetChecked());
            ComInit.SetCheckLineHorM(mLineHorM.GetChecked());
            ComInit.SetCheckLineHorD(mLineHorD.GetChecked());
            ComInit.SetCheckLineVerL(mLineVerL.GetChecked());
            ComInit.SetCheckLineVerC(mLineVerC.GetChecked());
            ComInit.SetCheckLineVerR(mLineVerR.GetChecked());

            ComInit.SetCheckLineIntervalTime(mChkInterval.GetValue());
            ComInit.SetCheckLinePermitPar(mChkPermitPar.GetValue());

            ComInit.InitWrite();
        }

        // 何も変更しない（DialogResult.Cancelで閉じる）
        public void Button_Cancel_Click()
        {
        }
        #endregion "ボタンイベント"
    }
}
