/*
 * Pairs an EDropPicture type with a callback for a page that shows a picture.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using System;

namespace UIData {
    internal class ShowPictureData : DataBase {
        public ShowPictureData(EDropPicture picType, Action cb) {
            PicType = picType;
            Cb = cb;
        }

        public EDropPicture PicType { get; set; }
        public Action Cb { get; set; }
    }
}
