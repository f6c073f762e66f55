/*
 * Controller models whose implicit values 0 to 9 match the trailing markers. A new member must go
 * at the end, or every later value shifts.
 */
using System.Reflection;
namespace PrilaRio.dnaFusion.Flex.V1
{
    [Obfuscation(Exclude = true)]
    public enum DNAControllerTypes
    {
        SSP,//0
        SSP_C,//1
        SSP_E, //2 
        SSP_AES, //3
        SSP_C_AES, //4
        SSP_E_AES, //5
        SSP_NULL, // 6 V1.17.13
        SSP_EP, //7 v1.18.79
        SSP_D2, //8
        SSP_D1 //9
    }
}
