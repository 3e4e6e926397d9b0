/*
 * Carries guide text, a display duration and a callback. The two-argument constructor keeps the
 * default duration of 2, and the three-argument one overrides it.
 */
using System;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;

namespace UIData
{
    class LittleGuideData : DataBase
    {
        public LittleGuideData(string words,float duration,System.Action cb)
        {
            Words = words;
            mDuration = duration;
            Cb = cb;
        }


        public LittleGuideData(string words, System.Action cb)
        {
            Words = words;
            Cb = cb;
        }

        public float Duration { get { return mDuration; } set { mDuration = value; } }
        public string Words { get; set; }
        public Action Cb { get; set; }

        /// <summary>
        /// Default used when the constructor without a duration is called.
        /// </summary>
        private float mDuration=2;
    }
}
