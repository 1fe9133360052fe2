// Passes the command-line arguments straight to the lemmatiser's main entry point.
montylingua.MontyLemmatiser.main(args);
