/*
 * Runs Item objects on the thread pool and lets a caller collect them as they finish. AddItem
 * raises a count of outstanding items and queues the item wrapped in a Param. When the item
 * completes, Item.Run hands it to Finished, which decrements the count, queues the item and sets
 * the signal. WaitOne waits on that signal and dequeues one finished item, and WaitAll keeps
 * dequeuing until none remain or the timeout passes; shared state changes under sync.
 */
namespace SELREVIO.version_1_1.util
{
    using System.Threading;
    using System.Collections.Generic;

    /// <summary>
    /// スレッド処理管理クラス
    /// </summary>
    public class Work
    {
        public enum Result
        {
            Success,	// 成功
            NoItem,		// 実行中のThreadは無い
            Timeout,	// 終了しなかった
        };

        // パラメーター保持クラス
        private class Param
        {
            public Work work;
            public Item item;
            public Param(Work work, Item item)
            {
                this.work = work;
                this.item = item;
            }
        }

        /// <summary>
        /// Item生成クラス極簡略形
        /// </summary>
        public abstract class Item
        {
            public System.Exception exception { get; private set; }
            protected abstract void Run();
            private volatile bool finished_;
            public bool finished { get {return finished_;} }

            public Item()
            {
                this.exception = null;
                this.finished_ = false;
            }

            // スレッド下位メソッド
            public static void Run(object o)
            {
                // Pool callbacks arrive as a Param: the item runs through the Item branch below,
                // and its Work is told afterwards even if the item threw, because that branch
                // catches everything.
                if (o is Param)
                {
                    Param param = (Param)o;
                    if (param.item != null)
                    {
                        Run(param.item);
                    }

                    if (param.work != null)
                    {
                        param.work.Finished(param.item);
                    }

                    return;
                }

                if (o is Item)
                {
                    Item item = (Item)o;
                    try
                    {
                        item.Run();
                    }
                    catch (System.Exception e)
                    {
                        // Exceptions from Run are stored on the item instead of escaping the pool
                        // thread.
                        item.exception = e;
                    }

                    // finished_ is volatile, so other threads see it once it is set.
                    item.finished_ = true;
                    return;
                }
            }
        };

        // 終了待ちシグナル
        private ManualResetEvent signal = new ManualResetEvent(true);

        // 完了Item格納Queue
        private Queue<Item> finished = new Queue<Item>();
        /// <summary>
        /// Counts items queued to the pool that have not yet reported back through Finished.
        /// </summary>
        private long count = 0;

        // スレッド競合防止
        private object sync = new object();
        
        // スレッド終了処理
        private void Finished(Item item)
        {
            lock (sync)
            {
                // The count never goes below zero, even if Finished is reached more often than
                // AddItem counted.
                --count; if (count < 0) { count = 0; }
                finished.Enqueue(item);
                signal.Set();
            }
        }

        /// <summary>
        /// いずれかの終了処理を取得
        /// <para>スレッドが登録されていない場合はNoItemタイムアウト時はTimeout返却</para>
        /// <para>終了時有効なアイテムが返却される</para>
        /// <para>短時間の処理ではWaitOneの結果のlockにより戻り値が１つ少なくなる場合があります</para>
        /// </summary>
        /// <param name="timeout">タイムアウト値(ms)</param>
        /// <param name="item">終了アイテム</param>
        /// <returns>処理結果</returns>
        public Result WaitOne(int timeout, out Item item)
        {
            item = null;

            // The signal starts set, so with nothing added this returns at once, and the empty
            // queue below gives NoItem.
            if (!signal.WaitOne(timeout))
            {
                return Result.Timeout;
            }

            lock (sync)
            {
                if (finished.Count == 0)
                {
                    return Result.NoItem;
                }

                item = finished.Dequeue();
                // The signal is reset only when the queue is drained while items are still
                // running; with nothing running it stays set, so the next WaitOne returns NoItem
                // without waiting.
                if (finished.Count == 0 && count > 0)
                {
                    signal.Reset();
                }

                return Result.Success;
            }
        }
        /// <summary>
        /// いずれかの終了処理を取得
        /// <para>スレッドが登録されていない場合はNoItemタイムアウト時はTimeout返却</para>
        /// <para>終了時有効なアイテムが返却される</para>
        /// <para>短時間の処理ではWaitOneの結果のlockにより戻り値が１つ少なくなる場合があります</para>
        /// </summary>
        /// <param name="item">終了アイテム</param>
        /// <returns>処理結果</returns>
        public Result WaitOne(out Item item)
        {
            return WaitOne(-1, out item);
        }
        /// <summary>
        /// 全登録スレッド終了を待つ
        /// </summary>
        /// <param name="timeout">タイムアウト時間(ms)</param>
        /// <returns>全スレッド終了確認</returns>
        public bool WaitAll(int timeout)
        {
            TimeKeeper tk = new TimeKeeper(timeout);
            while (true)
            {
                Item item;
                // Each Success discards the dequeued item, so finished items are no longer
                // available to WaitOne after WaitAll; NoItem ends the loop with true.
                switch (WaitOne(tk.remain, out item))
                {
                case Result.Success:
                    continue;
                case Result.Timeout:
                    return false;
                }

                break;
            }

            return true;
        }
        /// <summary>
        /// 全登録スレッド終了を待つ
        /// </summary>
        /// <returns>全スレッド終了確認</returns>
        public bool WaitAll()
        {
            return WaitAll(-1);
        }
        /// <summary>
        /// アイテムを動作させる
        /// </summary>
        /// <param name="item">アイテム</param>
        /// <returns>処理待機を渡せた場合はtrue，渡せなかった場合はfalseを返します</returns>
        public bool AddItem(Item item)
        {
            // Counted before queueing; a refused queue restores count and signal and
            // returns false.
            lock (sync)
            {
                ++count;
                // Resetting only when no finished item is waiting keeps WaitOne from blocking
                // while results are ready.
                if (finished.Count == 0)
                {
                    signal.Reset();
                }
            }

            if (!ThreadPool.QueueUserWorkItem(Item.Run, new Param(this, item)))
            {
                lock (sync)
                {
                    --count;
                    if (count == 0) { signal.Set(); }
                }
                return false;
            }
            return true;
        }
    };
}
