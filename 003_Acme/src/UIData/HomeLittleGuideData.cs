/*
 * Page data with a title, content, an optional callback and a duration.
 */
using System;

using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;


namespace UIData
{
    class HomeLittleGuideData : DataBase
    {
        /// <summary>
        /// Druation is 2 unless the caller sets it.
        /// </summary>
        private float mDruation = 2;
        public string Title { get; set; }
        public string Content { get; set; }
        public Action Cb { get; set; }
        public float Druation { get { return mDruation; } set { mDruation = value; } }
    }
}
