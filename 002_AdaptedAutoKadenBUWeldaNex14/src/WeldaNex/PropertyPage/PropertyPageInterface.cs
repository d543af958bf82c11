using System.Collections.Generic;

namespace WeldaNex.PropertyPage
{
    /// <summary>
    /// PropertyPageの機能。
    /// PropertyPage側には、Owner（親）のIPropertyPageOwnerの情報のみがある。
    /// PropertyPageの持ち方については、マルチプロパティページの場合とシングルプロパティページの場合とで
    /// 異なる実装が可能。
    /// </summary>
    public interface IPropertyPage
    {
        #region プロパティ

        /// <summary>
        /// 保存されていない変更がある
        /// </summary>
        bool HasUnsavedChange { get; }


        /// <summary>
        /// 保存された変更がある
        /// </summary>
        bool HasSavedChange { get; }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// 変更内容を保存。
        /// </summary>
        void SaveChanges();


        /// <summary>
        /// 変更内容を破棄してもとに戻す。
        /// </summary>
        void CancelChanges();

        #endregion // メソッド
    }


    /// <summary>
    /// プロパティ ページの親シート。親シートは、タブを持ち、それぞれのタブにプロパティ ページなどを追加する
    /// その役割は、プロパティ ページのシートへの表示・非表示・破棄の上げ下ろしやシート内に配置されているボタンを活性化させたりすることや、
    /// プロパティ ページの状態の収集、ユーザーの入力の検証、新しい属性値を適用することである。(中略)
    /// シート全体についての統括の処理は、親側のインターフェースで行う。
    /// </summary>
    public interface IPropertyPageOwner
    {
        #region プロパティ

        /// <summary>
        /// ページ一覧
        /// </summary>
        List<IPropertyPage> PropertyPages { get; }


        /// <summary>
        /// ページに保存されていない変更がある
        /// </summary>
        bool HasUnsavedChangesInPropertyPages { get; }


        /// <summary>
        /// ページに保存された変更がある
        /// </summary>
        bool HasSavedChangesInPropertyPages { get; }

        #endregion // プロパティ

        #region メソッド

        /// <summary>
        /// ページ一覧へ登録
        /// </summary>
        /// <param name="ppg"></param>
        void RegisterPropertyPage(IPropertyPage ppg);


        /// <summary>
        /// ページの状態通知
        /// </summary>
        /// <param name="ppg"></param>
        void NotifyPropertyPageStatusChanged(IPropertyPage ppg);


        /// <summary>
        /// ページ群の変更内容を保存。
        /// </summary>
        void SaveChangesInPropertyPages();


        /// <summary>
        /// ページ群の変更内容を破棄してもとに戻す。
        /// </summary>
        void CancelChangesInPropertyPages();

        #endregion // メソッド
    }
}
