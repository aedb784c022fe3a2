namespace WhiteCapture.Common
{
    /// <summary>
    /// 各画面モデルの基底クラス（担当する画面を保持する）
    /// </summary>
    public class ModelBase<TView>
    {
        protected TView view;

        public ModelBase(TView pView)
        {
            view = pView;
        }
    }
}
