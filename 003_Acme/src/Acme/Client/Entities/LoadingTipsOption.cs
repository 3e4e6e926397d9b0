/*
 * Option carrying a single Index value, built on TmpOption.
 */
using System;
using Acme.Protoes;

namespace Acme.Client.Entities
{
    public class LoadingTipsOption:TmpOption
    {
        public int Index;
    }
}
