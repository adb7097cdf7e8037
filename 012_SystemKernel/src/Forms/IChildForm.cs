/*
 * Describes a child window of the main form that gives its content as an image at a chosen size
 * and mode, takes image updates, exposes undo and redo with their availability flags, validates
 * its contents and links to a project item.
 */
using System.Drawing;
using SystemKernel.Attributes;
using SystemKernel.Delegates;
using SystemKernel.Services;
using SystemKernel.Projects;

namespace SystemKernel.Forms
{
	public interface IChildForm 
	{
		Properties Properties {
			get;
		}
		
		Image GetImage();
		
		Image GetImage(ImageMode mode);
		
		Image GetImage(int width, int height);
		
		Image GetImage(int width, int height,ImageMode mode);
		
		void UpdateImage(Image image);
		
		void UpdateImage(Image image,UnDoHandler handler);
		
		void Undo();
		
		void Redo();
		
		bool CanUndo {get;}
		
		bool CanRedo {get;}
		
		bool HasValidateErrors {get;}
		
		bool ValidateAll();

        IWinForm MdiOwner
        {
            get;
        }

        IProjectItem OwnProjectItem { get; set; }

        void SendProjectImage(string name);
	}
}
