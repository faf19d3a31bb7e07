/*
 * Saves and loads the log as XML under a LogSheets root. Each sheet becomes a LogSheet element
 * with its text fields as attributes, and each entry becomes a ReceiveContent child with Time,
 * Content and Code attributes. write builds the tree through create and saves it to a file, and
 * read parses such a file back into a LogSheetArrayController of LogSheet objects in document
 * order.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Linq;
using System.Collections;

namespace BCLLog
{
    /// <summary>
    /// An ArrayList with no added members; read returns one filled with LogSheet objects.
    /// </summary>
    class LogSheetArrayController: ArrayList//  ArrayList, IEnumerable, ICollection, IList
    {
    }

    class XMLDatabase
    {
    	//  XElement(XName name, params object[] content)
        public XElement create(ArrayList controller)
        {
        	XElement    sheets	=	new XElement ( "LogSheets" );
			for ( int i = 0; i < controller.Count; i++ )	{
				// Every item in controller is cast to LogSheet, so an item of any other type
				// throws InvalidCastException.
				LogSheet	sheet	=	(LogSheet)controller [ i ];
    			XAttribute	registDate	=	new XAttribute ( "RegistDate", sheet.RegistDate ) ;
    			XAttribute	receiveDate	=	new XAttribute ( "ReceiveDate", sheet.ReceiveDate ) ;
    			XAttribute	radioStation	=	new XAttribute ( "RadioStation", sheet.RadioStation ) ;
    			XAttribute	frequency	=	new XAttribute ( "Frequency", sheet.Frequency ) ;
    			XAttribute	language	=	new XAttribute ( "Language", sheet.Language ) ;
    			XAttribute	comment	=	new XAttribute ( "Comment", sheet.Comment ) ;
				// Sheets and entries are written in list order, and read rebuilds the lists in
				// that same document order.
				XElement	xSheet	=	new XElement ( "LogSheet", registDate, receiveDate, radioStation, frequency, language, comment );
				
				for ( int j = 0; j < sheet.ReceiveContents.Count; j ++ )	{
					ReceiveContent	recContent	=	(ReceiveContent)sheet.ReceiveContents [ j ];
    				XAttribute	time	=	new XAttribute ( "Time", recContent.Time ) ;
    				XAttribute	content	=	new XAttribute ( "Content", recContent.Content ) ;
    				XAttribute	code	=	new XAttribute ( "Code", recContent.Code ) ;
    				XElement	xRecContent	=	new XElement ( "ReceiveContent", time, content, code );
					xSheet.Add ( xRecContent );
				}
				
				sheets.Add ( xSheet );
			}
            return sheets;
        }

        public LogSheetArrayController read(string fileName)
        {
            LogSheetArrayController controller = new LogSheetArrayController();

            XElement    log;
            using ( XmlReader   reader	=	XmlReader.Create(fileName) )
            {
			// Skips the declaration, comments and whitespace before the root, so XElement.Load
			// starts at the root element.
			while ( reader.NodeType != XmlNodeType.Element )	{
				reader.Read();
			}
           	log	=	XElement.Load(reader);
            }

            // Every child of the root is treated as a sheet, whatever its name. Attribute returns
            // null for a missing attribute, so reading .Value then throws NullReferenceException.
            IEnumerable<XElement>   logSheets   =	log.Elements();
            foreach ( XElement logSheet in logSheets )
            {
            	LogSheet	sheet	=	new LogSheet ();
                sheet.RegistDate	=	logSheet.Attribute ( "RegistDate" ).Value;
                sheet.ReceiveDate	=	logSheet.Attribute ( "ReceiveDate" ).Value;
                sheet.RadioStation	=	logSheet.Attribute ( "RadioStation" ).Value;
                sheet.Frequency	=	logSheet.Attribute ( "Frequency" ).Value;
                sheet.Language	=	logSheet.Attribute ( "Language" ).Value;
                sheet.Comment	=	logSheet.Attribute ( "Comment" ).Value;

                // Each child of a sheet element becomes one entry, added in document order.
                IEnumerable<XElement>	contents	=	logSheet.Elements();
                foreach ( XElement content in contents  )
                {
                	ReceiveContent	cont	=	new ReceiveContent();
			    	cont.Time	=	content.Attribute ( "Time" ).Value;
			    	cont.Content	=	content.Attribute ( "Content" ).Value;
			    	cont.Code	=	content.Attribute ( "Code" ).Value;
        			sheet.ReceiveContents.Add ( cont );
                }
        		controller.Add ( sheet );
            }
            return controller;
        }

        public void write(string fileName, ArrayList controller)
        {
            // Save overwrites fileName with the tree that create builds.
            XElement    root	=	this.create( controller );
            root.Save( fileName );
        }
    }
}
