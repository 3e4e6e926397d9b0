/*
 * Holds the home guides by name and runs at most one at a time. The constructor loads each guide's
 * steps from ClientHomeGuideCollection; CheckAndStartGuide starts the first guide whose trigger
 * holds, and FinishCurGuide advances it when the finished name matches, dropping it once every
 * step is done so a later check can pick another guide.
 */
using Acme.Client.Rich;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System.Collections.Generic;

namespace HomeGuide
{
    class HomeGuideManager 
    {
        private Dictionary<string, HomeGuideBase> mGuideDic = new Dictionary<string, HomeGuideBase>();

        /// <summary>
        /// Keys for mGuideDic, in the same order as the guides the constructor registers.
        /// </summary>
        public string[] CuideTaskList = new string[] {"ChooseCamp","BuildCZF","Collect"};

        public HomeGuideManager()
        {
            List<ClientHomeGuideInfo> list = Singleton<ClientHomeGuideCollection>.Instance.GetGuideInfoList("ChooseCamp");
            mGuideDic.Add(CuideTaskList[0], new ChooseCampGuide(list));
            list = Singleton<ClientHomeGuideCollection>.Instance.GetGuideInfoList("BuildCZF");
            mGuideDic.Add(CuideTaskList[1], new BuildCZFGuide(list));
            list = Singleton<ClientHomeGuideCollection>.Instance.GetGuideInfoList("Collect");
            mGuideDic.Add(CuideTaskList[2], new CollectGuide(list));
        }

        /// <summary>
        /// 当前引导
        /// </summary>
        public HomeGuideBase mCurGuide { get; set; }

        /// <summary>
        /// 检查并启动引导
        /// </summary>
        public void CheckAndStartGuide()
        {
            if (mCurGuide != null)
            {
                return;
            }

            // .NET does not guarantee Dictionary enumeration order, so CuideTaskList alone does
            // not fix which triggered guide is chosen.
            foreach (var item in mGuideDic)
	        {
                var guide = item.Value;
                if (guide.IsTargger())
                {
                    mCurGuide = guide;
                    guide.Start();
                    break;
                }
	        }

        }

        /// <summary>
        /// 完成当前引导
        /// </summary>
        /// <param name="name"></param>
        public void FinishCurGuide(string name)
        {
            if (mCurGuide != null)
            {
                // Name() is the first step's name, so a call with another guide's name is ignored.
                if (mCurGuide.Name() == name)
                {
                    mCurGuide.Finish();
                    //引导完成
                    if (mCurGuide.IsPass())
                    {
                        // Clearing here lets CheckAndStartGuide pick a new guide; while steps
                        // remain the guide stays current.
                        mCurGuide = null;
                    }
                }
            }
        }

        /// <summary>
        /// 获取当前引导
        /// </summary>
        /// <returns></returns>
        public HomeGuideBase GetCurGuide() 
        {
            return mCurGuide;
        }
    }
}
