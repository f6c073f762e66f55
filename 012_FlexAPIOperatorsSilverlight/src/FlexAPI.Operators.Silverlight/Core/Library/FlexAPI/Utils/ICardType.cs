/*
 * Contract for an object that says whether it is a card event and returns an Int32 card type.
 */
using System;

namespace PrilaRio.dnaFusion.Flex.V1{
    public interface ICardType
    {
        bool IsCardEvent{ get; }
        Int32 GetCardType(); 
    }
}
