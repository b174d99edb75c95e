using System;
using System.Text; //for StringBuilder class
using System.Xml.Serialization; //for XmlIgnore and XmlElement which are the attributes used in class definition.
using System.Collections; //for ArrayList
using System.IO;
using System.IO.Ports;
using Agilent.SoldaTor.Util.DopFacade; //for Tab access.
using System.Windows.Forms;
using System.Drawing; // for Bitmap
using System.Runtime.InteropServices; //for CPP pointers

using Agilent.SoldaTor.Plugin.Framework;
using Agilent.SoldaTor.Util.CpProxyLib;
using Agilent.SoldaTor.hpcoreApi;
using System.Xml;




namespace Agilent.SoldaTor.Util.ClusterTccPlugin
{
  public class XMLSettingsSerializer
  {
    private Boolean m_bDeserializeSucceeded;

    public XMLSettingsSerializer()
    {
      m_bDeserializeSucceeded = true;
    }

    #region XML READ/WRITE MANAGER
    /// <summary>
    /// Any unexpected attribute, element or node marks the load as failed, while the partly filled
    /// object is still returned.
    /// </summary>
    private void Serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
    {
      m_bDeserializeSucceeded = false;
    }

    private void Serializer_UnknownElement(object sender, XmlElementEventArgs e)
    {
      m_bDeserializeSucceeded = false;
    }

    private void Serializer_UnknownNode(object sender, XmlNodeEventArgs e)
    {
      m_bDeserializeSucceeded = false;
    }

    private void RegisterSerializerEvents(XmlSerializer serializer)
    {
      serializer.UnknownAttribute += new XmlAttributeEventHandler(Serializer_UnknownAttribute);
      serializer.UnknownElement += new XmlElementEventHandler(Serializer_UnknownElement);
      serializer.UnknownNode += new XmlNodeEventHandler(Serializer_UnknownNode);
    }
    /// <summary>
    /// To read the method.xml file and update it in method.dat
    /// </summary>
    /// <param name="XmlPath"></param>
    /// <param name="obj"></param>
    /// <param name="iObjType"></param>
    /// <returns></returns>
    public Boolean Deserialize(String XmlPath, ref Object obj, int iObjType)
    {
      XmlSerializer reader;
      // FileMode.Open throws if the file is absent; the stream is opened before the try, so that
      // exception reaches the caller. It is opened for reading only, so a read-only file loads.
      FileStream fs = new FileStream(XmlPath, FileMode.Open, FileAccess.Read);

      // Reset per call so a failure from an earlier load does not carry over.
      m_bDeserializeSucceeded = true;
      switch (iObjType)
      {
        case ((int)EnumXmlSettingsID.CONFIG):
          reader = new XmlSerializer(typeof(Config));
          RegisterSerializerEvents(reader);
          try
          {
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are rejected and no external resolver is used, so the file cannot pull in
            // external entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            obj = reader.Deserialize(XmlReader.Create(fs, settings));
          }
          catch (Exception)
          {
            // Any parse error reports failure; obj keeps whatever it held before.
            m_bDeserializeSucceeded = false;
          }
          break;
        default:
          break;
      }
      // Not in a finally block, so an exception outside the try leaves the file open.
      fs.Close();

      return m_bDeserializeSucceeded;
    }
    /// <summary>
    /// To write into the method.xml file 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="XmlPath"></param>
    /// <param name="iObjType"></param>
    public void Serialize(Object obj, String XmlPath, int iObjType)
    {
      XmlSerializer serializer;
      // FileMode.Create truncates an existing file before writing, even for an unhandled object
      // type.
      FileStream fs = new FileStream(XmlPath, FileMode.Create);
      try
      {
        switch (iObjType)
        {
          case ((int)EnumXmlSettingsID.CONFIG):

            serializer = new XmlSerializer(typeof(Config));
            serializer.Serialize(fs, obj);
            break;
          default:
            break;
        }
      }
      finally
      {
        fs.Close();
      }
    }

    #endregion
  }
}
