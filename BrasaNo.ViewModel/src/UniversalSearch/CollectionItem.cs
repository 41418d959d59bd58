/*
 * Wraps a universal search collection entry from the server in a read-only model whose Id and Name
 * are copied once in the constructor and never change afterwards.
 */
using IS.Protobuf;

using UniversalSearch;

namespace BrasaNo.ViewModel.UniversalSearch
{
    /// <summary>
    /// サーバーから取得したコレクションのエントリーを保持します。
    /// </summary>
    public class CollectionItem
    {
        /// <summary>
        /// ユニバーサルサーチのコレクションのリソースから、コレクションのエントリーを取得し、アプリケーションが使いやすいモデルクラスに変換します。
        /// </summary>
        /// <param name="collectionEntry">ユニバーサルサーチのコレクションのエントリー</param>
        public CollectionItem(global::UniversalSearch.CollectionEntry collectionEntry)
        {
            // A null entry is accepted and leaves Id at 0 and Name null, so callers must handle an
            // empty item.
            if (collectionEntry is object)
            {
                this.Id = collectionEntry.Id;
                this.Name = collectionEntry.Name;
            }
        }


        /// <summary>
        /// ID
        /// </summary>
        public uint Id { get; }


        /// <summary>
        /// コレクション名
        /// </summary>
        public string Name { get; }
    }
}
