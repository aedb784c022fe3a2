using WhiteCapture.WcMain.View;

namespace WhiteCapture.WcMain.Model
{
    /// <summary>
    /// 外部のキー入力チェック（どのコントロールにフォーカスがあっても先にメイン画面でキーを受ける）
    /// </summary>
    public class KeyEventObserver
    {
        public void Start()
        {
            WhiteCaptureMainView.View.KeyPreview = true;
        }

        public void Stop()
        {
            WhiteCaptureMainView.View.KeyPreview = false;
        }
    }
}
