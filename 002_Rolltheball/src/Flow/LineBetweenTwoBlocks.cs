/*
 * Chooses the sprite name for one cell of a drawn line from the direction letters by which the
 * line enters and leaves it. SetPiece handles the start cell, which has no in_direction, and the
 * middle cells; End handles the final cell. out_direction starts empty, so it must be set before
 * SetPiece is called.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;

namespace Flow
{
	class LineBetweenTwoBlocks : StaticThing
	{
		public int row;
		public int col;
		public string in_direction;
		public string out_direction;
		public string piece_name;

		public LineBetweenTwoBlocks(int _row, int _col, string _in)
		{
			row = _row;
			col = _col;
			in_direction = _in;
			out_direction = "";
		}

	    /// <summary>
	    /// With no in_direction the cell is the line's start and gets a start cap facing
	    /// out_direction. Otherwise straight moves map to MovableH or MovableV and turns map to
	    /// corner pieces; for example, in "U" and out "R" gives MovableDR. A pair with no case,
	    /// such as in "R" and out "L", leaves piece_name unchanged.
	    /// </summary>
	    public void SetPiece()
	    {
		    if (in_direction == "")
		    {
			    switch (out_direction)
			    {
				    case "R":
					    piece_name = "StartCR";
					    break;
				    case "L":
					    piece_name = "StartCL";
					    break;
				    case "D":
					    piece_name = "StartCD";
					    break;
				    case "U":
					    piece_name = "StartCU";
					    break;
			    }
			    return;
		    }
		    if (in_direction == "R")
		    {
			    switch (out_direction)
			    {
				    case "R":
					    piece_name = "MovableH";
					    break;
				    case "D":
					    piece_name = "MovableLD";
					    break;
				    case "U":
					    piece_name = "MovableLU";
					    break;
			    }
			    return;
		    }
		    if (in_direction == "L")
		    {
			    switch (out_direction)
			    {
				    case "L":
					    piece_name = "MovableH";
					    break;
				    case "D":
					    piece_name = "MovableDR";
					    break;
				    case "U":
					    piece_name = "MovableUR";
					    break;
			    }
			    return;
		    }
		    if (in_direction == "U")
		    {
			    switch (out_direction)
			    {
				    case "R":
					    piece_name = "MovableDR";
					    break;
				    case "L":
					    piece_name = "MovableLD";
					    break;
				    case "U":
					    piece_name = "MovableV";
					    break;
			    }
			    return;
		    }
		    if (in_direction == "D")
		    {
			    switch (out_direction)
			    {
				    case "R":
					    piece_name = "MovableUR";
					    break;
				    case "L":
					    piece_name = "MovableLU";
					    break;
				    case "D":
					    piece_name = "MovableV";
					    break;
			    }
		    }
	    }

	    /// <summary>
	    /// The final cell's cap depends only on in_direction; any other value leaves piece_name
	    /// unchanged.
	    /// </summary>
	    public void End()
		{
			switch (in_direction)
			{
				case "R":
					piece_name = "EndCR";
					break;
				case "L":
					piece_name = "EndCL";
					break;
				case "D":
					piece_name = "EndCD";
					break;
				case "U":
					piece_name = "EndCU";
					break;
			}
		}
	}
}
