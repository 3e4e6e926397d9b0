/*
 * Configures a yes-or-no prompt: the bool callback, its description text, and a cancel-confirm
 * flag defaulting false.
 */
using System;

namespace UIData {
    internal class ChooseSkillTriggerYesOrNatData : DataBase {
        public ChooseSkillTriggerYesOrNatData(Action<bool> cb, string desc, bool isCancelConfirm = false) {
            Cb = cb;
            Desc = desc;
            IsCancelConfirm = isCancelConfirm;
        }

        public Action<bool> Cb { get; set; }
        public string Desc { get; set; }
        public bool IsCancelConfirm { get; set; }
    }
}
