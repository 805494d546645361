using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Sunny.UI;
using AngleSharp;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;
using Mapster;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        public static string c1ef1974d15bece53caa779393b7304c() => "b547124f4a0287eecde5ee41be784dea";
        public static string c2aefad437d6d5be3fc501fb539bc491() => "c4c4ec6f711227403b5aacaff0baec04";
        public static string ece1af6e4e4ae69000463b1aec402a5b() => "c5cd63bd9cab9335082dbe95e42c60ef";
        public static string c3d9b6e54fb59862dcc1e8f8c7598a97() => "cdcc1ace7c7233e2b65a6f2bde115481";
        public static string c75bd7cbcb29f9ca8baeac9bec859ba6() => "c480a2b9a420d932ac6631b32ec3f1b1";
        public static string c095456295faafc3e5ec2de096b214ae() => "c154c12736399ae2bb17e365db0bc46a";
        public static string e17460204af80e3071a0fb02f922abeb() => "d7e9d0d7132004f6aac7924f53d2d99c";
        public static string c304409f281df46f514f4754dce6b219() => "b6b1828904bc99c6b22721df035ec2f0";
        public static string cdc164cc141e94dc81ad52fae40e4321() => "ca3d5b52de08331cd6afbe9a5a0cee47";
        public static string c429565c94cf399acf4422a1fcecb4c5() => "cc9aaa36c4a9b615f4ec59b357ae3acd";
        public static string e73126d6b5d1deb8f76ec8f238844552() => "c0a2032b3f077912a0ec258db0adcb00";
        public static string fcf9054d50f5e5f632f426b7ae2d0099() => "ccc09edb4678e4699ef5affc6c1881be";
        public static string e0669144d23a90d27bf1a24f70510660() => "c5bbfff091c91cca6e7f07993d7fcbba";
        public static string ce82da00ccc5557f39fc5c57a9c8576e() => "cde83fcc50f1955bf60cc64cae9a40cb";
        public static string c3c29e78576d1dfa9584dde266317977() => "c6db3a40c8559e97ca02860bc6b4be7d";
        public static string cca90e67f117fdd283e81f7c73f798f6() => "ccdcd116c1175c638b161b63cf54f6b7";
        public static string f07c18bdbf21ca77a1cf4229a2299f39() => "c47086b52377c5002c4bbfd811622a6c";
        public static string c089cf81e6366c85bdfa25cbc55663f0() => "cbcef342cb9695c6669c11ec2080de01";
        public static string c0c8660cbce128dec28cd2104bcb6f65() => "f276e76b532b45bf2d71f5261e6a4fcc";
        public static string a841c53e431469a61ac5d758f13bd6a5() => "cccfbc4825bd5b2815cb3ac55248118e";
        public static string c73cccc7a944e4eed22cbc622ccf4e4c() => "aed0a651a201afd9f94f6876da7cee3b";
        public static string c46793ed4a775caf9642aebe9a6ba21a() => "cecac7df419e9142ef30219acd7a8abd";
        public static string c00ed39d73ea06f67d3e04e2f5bccb77() => "d0a9af170feda6b37f3ccd9285f525a9";
        public static string e66df69769aab9c9d8d737842a687d33() => "aefb5c207a96531926fdd98c9dc795e6";
    }
}
