// DbManager shares one static connection and Program.IsAuthorised is static: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
