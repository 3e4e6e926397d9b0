/*
 * Base for step-by-step home guides built from an ordered list of ClientHomeGuideInfo entries.
 * Start announces the current step with a GuideStart event; Finish announces GuideFinish for that
 * step, moves to the next one and either starts it or, after the last step, calls SignPass.
 * Subclasses decide when the guide applies through IsTargger and may record completion in
 * SignPass.
 */
using Acme.Configs.Rich;
using System.Collections.Generic;

namespace HomeGuide
{
    public abstract class HomeGuideBase
    {
        /// <summary>
        /// Zero-based index into mList; this class only increments it, and a value at or past the
        /// list's count means the guide is done.
        /// </summary>
        public int mCurStep;
        private List<ClientHomeGuideInfo> mList = new List<ClientHomeGuideInfo>();

        public HomeGuideBase(List<ClientHomeGuideInfo> list)
        {
            mList = list;
        }

        /// <summary>
        /// 引导名字
        /// </summary>
        /// <returns></returns>
        public string Name() 
        {
            // An empty list gives an empty name, which is what HomeGuideManager compares against
            // when finishing.
            if (mList.Count > 0)
            {
                return mList[0].Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// 当前步骤
        /// </summary>
        public int CurStep
        {
            get
            {
                return mCurStep;
            }
        }

        /// <summary>
        /// 进入引导
        /// </summary>
        public virtual void Start()
        {
            GoStep();
        }

        /// <summary>
        /// 做下一步
        /// </summary>
        private void GoStep()
        {
            //发消息
            var cfg = mList[mCurStep];
            // The index above throws when the list is empty or mCurStep is already past the end,
            // so Start must not be called on a passed guide.
            Acme.Server.Common.Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.GuideStart, new HomeGuideEventData { Name = cfg.Name,Step = mCurStep,Cfg = cfg});
        }

        /// <summary>
        /// 完成引导
        /// </summary>
        public virtual void Finish()
        {
            //发消息
            var cfg = mList[mCurStep];
            Acme.Server.Common.Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.GuideFinish, 
                new HomeGuideEventData 
                { 
                    Name = cfg.Name, 
                    Step = mCurStep, 
                    Cfg = cfg 
                });
            // Example: with 3 steps, finishing step 2 makes mCurStep 3, IsPass is true and
            // SignPass runs instead of another GuideStart.
            mCurStep++;
            if (!IsPass())
            {
                GoStep();
            }
            else
            {
                SignPass();
            }
        }

        /// <summary>
        /// 触发
        /// </summary>
        /// <returns></returns>
        public virtual bool IsTargger()
        {
            return false;
        }

        /// <summary>
        /// 引导是否走完
        /// </summary>
        /// <returns></returns>
        public bool IsPass()
        {
            return mCurStep >= mList.Count;
        }

        /// <summary>
        /// 标记为走完
        /// </summary>
        public virtual void SignPass()
        {
        }
    }
}
